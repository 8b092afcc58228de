/*
 * Prints a transfer document to a serial printer: rows from MBTSUBSIPAR are laid out as
 * fixed-width text pages and sent over COM port 1 as one block of bytes. faturaYazdir opens the
 * port and the BaglanMBT2 connection, counts the rows, and then reads them. It adds a header with
 * warehouse details from DEPOLAR at the start of each page and a footer after every 35 rows.
 * Columns are padded by Bosluk with asterisks, which become spaces only at the end. PortKapa
 * closes the port, which only faturaYazdir creates.
 */
using System;
using System.Text;
using CFSerialClass;
using System.Data.SqlServerCe;
using System.Windows.Forms;

namespace Norvelia
{
    public class Yazdir
    {
        /// <summary>
        /// Created and opened by faturaYazdir; it stays open after printing until PortKapa is
        /// called.
        /// </summary>
        CFSerialClass.SerialIO.SerialPort SerialPort;
        public Db MyDb = new Db();
        public void faturaYazdir()
        {

            try
            {

                String sbArray = "";
                String sbArray2 = "";
                // The parts are not zero-padded, so five past nine prints as 9:5.
                String BugunTarih = System.DateTime.Now.Day + "." + System.DateTime.Now.Month + "." + System.DateTime.Now.Year; // Tarihi al
                String BugunSaat = System.DateTime.Now.Hour + ":" + System.DateTime.Now.Minute; // Saati al


                // COM1 at 19200 baud, 8 data bits and one stop bit, with RTS and DTR raised;
                // setting PortOpen opens the port.
                SerialPort = new CFSerialClass.SerialIO.SerialPort();
                SerialPort.CommPort = 1;
                SerialPort.BitRate = 19200;
                SerialPort.DataBits = 8;
                SerialPort.RTSEnable = true;
                SerialPort.DTREnable = true;
                SerialPort.StopBits = 1f;
                SerialPort.EnableOnComm = true;
                SerialPort.PortOpen = true;

                int SATIR = 0;
                int Kalem = 0;
                MyDb.BaglanMBT2.Open();
                MyDb.komut = new SqlCeCommand("Select COUNT(*) AS SAYI FROM MBTSUBSIPAR", MyDb.BaglanMBT2);
                MyDb.dr = MyDb.komut.ExecuteReader();
                // The total row count, shown only in the last footer as the item total.
                if (MyDb.dr.Read()) Kalem = int.Parse(MyDb.dr["SAYI"].ToString()); else Kalem = 0;
                MyDb.dr.Close();

                String DEPO = "";
                String ADRES1 = "";
                String ADRES2 = "";
                String ADRES3 = "";
                String tutar = "";

                String Kayn = "";
                String HedDep = "";
                String BARKOD = "";
                String BIRIM = "";
                String MIKTAR = "";
                String KDV = "";
                String teslim = "";
                String teslimadi = "";;


                MyDb.komut = new SqlCeCommand("Select * FROM MBTSUBSIPAR", MyDb.BaglanMBT2);
                MyDb.dr = MyDb.komut.ExecuteReader();
                while (MyDb.dr.Read())
                {
                    // SATIR counts the rows on the current page; at zero, a new page header is
                    // built from the current row.
                    if (SATIR == 0)
                    {
                        // The lookup uses the other connection and dr2, so the outer reader on
                        // BaglanMBT2 keeps its position.
                        MyDb.BaglanMBT.Open();
                        MyDb.komut = new SqlCeCommand("Select * FROM DEPOLAR WHERE dep_no=@depno", MyDb.BaglanMBT);
                        MyDb.komut.Parameters.AddWithValue("@depno", MyDb.dr["ssip_girdepo"]);
                        MyDb.dr2 = MyDb.komut.ExecuteReader();
                        if (MyDb.dr2.Read())
                        {
                            DEPO = MyDb.dr2["dep_adi"].ToString().ToUpper();
                            ADRES1 = MyDb.dr2["dep_cadde"].ToString().ToUpper();
                            ADRES2 = MyDb.dr2["dep_sokak"].ToString().ToUpper();
                            ADRES3 = MyDb.dr2["dep_Ilce"].ToString().ToUpper() + " " + MyDb.dr2["dep_Il"].ToString().ToUpper();
                        }
                        MyDb.dr2.Close();
                        MyDb.BaglanMBT.Close();
                       
                      
                        // The source and target names come from the first row of each page and are
                        // reused in that page's footer.
                        Kayn = MyDb.dr["ssip_girdepoadi"].ToString().TrimEnd();
                        HedDep = MyDb.dr["ssip_cikdepoadi"].ToString().TrimEnd();
                       

                        sbArray += "\n\n\n";
                        sbArray += DEPO.ToUpper() + "\n";
                        // With an address of up to 40 characters, the date starts at column 110,
                        // matching the 110-space line below.
                        sbArray += ADRES1 + Bosluk(40 - ADRES1.Length) + Bosluk(70) + BugunTarih + "\n";
                        sbArray += ADRES2 + Bosluk(40 - ADRES2.Length) + Bosluk(70) + BugunSaat + "\n";
                        sbArray += ADRES3 + "\n";
                        sbArray += Bosluk(110) + BugunTarih + "\n\n\n";
                        sbArray += Bosluk(40)+ "ORNEKFIRMA / 1234567890"+ "\n\n\n\n\n\n";
                    }
                    SATIR++;
                    teslimadi = MyDb.dr["sto_isim"].ToString().TrimEnd();
                    MIKTAR = MyDb.dr["ssip_miktar"].ToString().TrimEnd();
                    KDV = MyDb.dr["KDV"].ToString().TrimEnd();
                    BARKOD = MyDb.dr["BARKOD"].ToString().TrimEnd();
                    BIRIM = MyDb.dr["BIRIM"].ToString().TrimEnd();
                    // The delivered and amount columns always print 0.00.
                    teslim = "0.00";
                    tutar = "0.00";

                    // Each field is padded to a fixed width. A longer field gives Bosluk a
                    // negative count, which adds padding instead: a 15-character barcode gets 2
                    // fill characters, shifting later columns right by 4.
                    sbArray2 = sbArray2 + Bosluk(6) + BARKOD + Bosluk(13 - BARKOD.Length) + Bosluk(4) + teslimadi + Bosluk(47 - teslimadi.Length) + MIKTAR + Bosluk(10 - MIKTAR.Length) + BIRIM + Bosluk(9 - BIRIM.Length) + teslim + Bosluk(16 - teslim.Length) + KDV + Bosluk(11 - KDV.Length) + tutar + "\n";
                    sbArray = sbArray + sbArray2;
                    sbArray2 = "";

                    // After 35 rows, the page footer and 15 blank lines close the page, and the
                    // next row starts a new header.
                    if (SATIR >= 35)
                    {
                        sbArray = sbArray + Bosluk(30) + "KAYNAK DEPO : " + Kayn.ToUpper() + Bosluk(6) + "M" + frmGiris.ID + Bosluk(6) + "HEDEF DEPO : " + HedDep.ToUpper() + "\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n";
                        SATIR = 0;
                    }
                }
                MyDb.dr.Close();
                MyDb.BaglanMBT2.Close();
                // The closing footer is always added; if no rows were read, Kayn and HedDep are
                // empty.
                sbArray = sbArray + Bosluk(30) + "KAYNAK DEPO : " + Kayn.ToUpper() + Bosluk(6) + "M" + frmGiris.ID + Bosluk(6) + "HEDEF DEPO : " + HedDep.ToUpper() + Bosluk(10) + "TOPLAM : " + Kalem + " KALEM";
     


                // Yazıcıya bas 
                for (int i = 0; i < 49 - SATIR; i++)
                {
                    // Feeds out the rest of the page: with SATIR at 10, 39 newlines follow.
                    sbArray += "\n";
                }

                // Turns every padding asterisk into a space; any asterisk in the database text
                // becomes a space too.
                sbArray = sbArray.Replace("*", " ") + "\n";

                // Turkish letters are mapped to plain ASCII before the UTF-8 encoding below.
                sbArray = sbArray.Replace("İ", "I");
                sbArray = sbArray.Replace("ş", "s");
                sbArray = sbArray.Replace("ı", "i");
                sbArray = sbArray.Replace("Ş", "S");
               

                sbArray = sbArray.Replace("Ü", "U");
                sbArray = sbArray.Replace("ü", "u");
                sbArray = sbArray.Replace("Ü", "U");

                sbArray = sbArray.Replace("ç", "c");

                sbArray = sbArray.Replace("Ğ", "G");
                sbArray = sbArray.Replace("ğ", "g");
     
                sbArray = sbArray.Replace("Ç", "C");

                sbArray = sbArray.Replace("Ö", "O");
                sbArray = sbArray.Replace("ö", "o") ;
                
                byte[] output = System.Text.UTF8Encoding.UTF8.GetBytes(sbArray);

                SerialPort.Output(output);
            }
            catch (SqlCeException x)
            {
                 // Only SQL CE errors are caught here: the reader and BaglanMBT2 are closed, and
                 // the message and native error code are shown, while BaglanMBT and the serial
                 // port are left as they are.
                 if (MyDb.dr.IsClosed == false) MyDb.dr.Close();
                if (MyDb.BaglanMBT2.State.ToString() == "Open") { MyDb.BaglanMBT2.Close(); }
                MessageBox.Show("NORVELIA : " + x.Message.ToString() + x.NativeError.ToString(), "NORVELIA", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }
        public void PortKapa()
        {
            // Skips closing when the port is already closed, so a second call does nothing.
            if (SerialPort.PortOpen == true) SerialPort.PortOpen = false;
        }

        public String Bosluk(int boslukSayisi)
        {
            try
            {
                // The result is a run of asterisks as long as the absolute count, so Bosluk(3) and
                // Bosluk(-3) both give three and zero gives an empty string.
                int mutlak = Math.Abs(boslukSayisi);
                String bosluk = "";
                String karakter = "*";

                for (int i = 0; i < mutlak; i++)
                {
                    bosluk += karakter;
                }
                return bosluk;
            }
            catch
            {
                return "*";

            }
        }

    }
}
