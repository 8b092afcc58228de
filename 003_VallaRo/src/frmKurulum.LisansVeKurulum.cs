/*
 * A setup form's code behind, which prepares a fresh install and registers it. On load it reads
 * the connection string next to the executable, fills the company database field, creates a random
 * licence key, shows the machine's IP and points the `ws` web service client at
 * `frmGiris.webServiceUrl`. The licence button checks the input fields in a fixed order. It then
 * reports the registration through `ws`, and on a system not yet installed it runs the setup SQL
 * scripts in sequence, logging each step to `lvListe`. Last it adds default parameter, terminal
 * and user rows, then fills MBTEVRAKTAKIP from five existing document tables through
 * `EvrakTakipKaydet`.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Data.SqlClient;
using System.Net;
using System.Net.NetworkInformation;
using System.Security.Cryptography;


namespace VallaRo
{
    public partial class frmKurulum :  System.Windows.Forms.Form
    {
        private void btnKontrol_Click(object sender, EventArgs e)
        {

            
           
        }

        /// <summary>
        /// Fills the form before the user acts: the company database name, the licence key, the IP
        /// and the web service URL, in that order; the button handler later relies on all of them.
        /// </summary>
        private void frmKurulum_Load(object sender, EventArgs e)
        {
            string appPath;
            appPath =Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);

            string dosyaAdi;
            // The ini file is found next to the executable itself, so the current working
            // directory plays no part in locating it.
            dosyaAdi = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\norvelia.ini";

            if (File.Exists(dosyaAdi)==true)
            {
    
                TextReader TR = new StreamReader(dosyaAdi);
                // Only the first line is read; on an empty file `ReadLine` returns null and the
                // `ToString` call throws, so the file must hold at least one line.
                string connString = TR.ReadLine().ToString();
                TR.Close();
                TR = null;
                // The first line of norvelia.ini is read as a connection string; the fourth
                // ';'-separated part is taken as the database entry, so the file must keep at
                // least four parts in this order or dizi[3] throws.
                string[] dizi = connString.Split(';');
                string databaseName = dizi[3];
                // `Replace` matches case-sensitively, so with a first line "a;b;c;database=X" the
                // field shows "X", but "Database=X" would be left in the field unchanged.
                txtSirketAdi.Text = dizi[3].Replace("database=","");
                
            }
            else
            {
                // Returning here also skips the licence key, the IP field and the web service URL
                // below, so all three stay unset when the ini file is missing.
                MessageBox.Show("norvelia.ini dosyasi bulunamadi");
                return;
            }
            // With length 25 and a group size of 5 the key is five groups of five characters
            // joined by four dashes, 29 characters in all.
            txtLisansNumarasi.Text = CDKEY(25, 5);
            txtIpAdresi.Text = GetInternetIP();
            // The `ws` calls in the licence button handler depend on this URL being set first.
            ws.Url = frmGiris.webServiceUrl;
          
        }
        /// <summary>
        /// Builds a random key of `length` characters, putting a dash after every `bolme`
        /// characters but never after the last. Each character is drawn from a single
        /// cryptographically random byte, using rejection sampling to keep every character equally
        /// likely.
        /// </summary>
        public static string CDKEY(int length, int bolme)
        {
            string ret = "";
            string val = "ABCDEFGHIJKLMNOPQRSTUVWXYZ012345678";
            // The alphabet holds 35 characters and 256 % 35 = 11, so `sinir` = 245; bytes 0–244
            // map to each character exactly 7 times, and bytes 245–255 are redrawn.
            int sinir = 256 - (256 % val.Length);
            byte[] bayt = new byte[1];
            using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider())
            {
                for (int i = 1; i < length + 1; i++)
                {
                    // Redrawing instead of folding the high bytes back in keeps the early
                    // characters of the alphabet from being picked more often.
                    do
                    {
                        rng.GetBytes(bayt);
                    } while (bayt[0] >= sinir);
                    ret += val[bayt[0] % val.Length];
                    // With `length` 25 and `bolme` 5, dashes follow positions 5, 10, 15 and 20;
                    // the `i < length` test stops a trailing dash after position 25.
                    if (i % bolme == 0 & i < length) { ret += "-"; }
                }
            }

            return ret;
        }
        /// <summary>
        /// Returns the last address the DNS lookup lists for this machine's host name; which
        /// address that is depends on the resolver's ordering.
        /// </summary>
        private string GetIP()
        {
            string strHostName = "";
            strHostName = System.Net.Dns.GetHostName();

            IPHostEntry ipEntry = System.Net.Dns.GetHostEntry(strHostName);

            IPAddress[] addr = ipEntry.AddressList;

            // An empty address list would make the index -1 and throw, so at least one resolved
            // address is assumed.
            return addr[addr.Length - 1].ToString(); ;

        }
        /// <summary>
        /// Asks a remote XML endpoint for this machine's address and falls back to the local DNS
        /// address on any failure. The initial value is overwritten on every path that returns
        /// normally.
        /// </summary>
        private string GetInternetIP()
        {
            string cevapDegeri = "8.8.8.8";
            try
            {
                XmlTextReader reader = new XmlTextReader("http://www.license-service.example/lisans/ip.asp");
                reader.XmlResolver = null;
                // create the document instance
                XmlDocument doc = new XmlDocument();

                // load the url
                doc.Load(reader);

                // navigate to a specific node
                XmlNode rootNode = doc.SelectSingleNode("/cevaplar");

                // The answer is the text of the first `cevap` element under the `cevaplar` root;
                // if there is none, `Item(0)` is null and the resulting exception sends control to
                // the fallback.
                XmlNodeList cevaplar = doc.SelectNodes("/cevaplar/cevap");

                string versiyon = cevaplar.Item(0).InnerText.ToString();
                cevapDegeri = versiyon;
            }
            catch
            {
                // Network, XML and missing-node errors all land here alike; if `GetIP` itself
                // throws, the exception leaves this method.
                cevapDegeri = GetIP();
            }
            return cevapDegeri;
        }


        /// <summary>
        /// Turns Enter into Tab, so pressing Enter moves focus to the next control in tab order.
        /// </summary>
        private void frmKurulum_KeyDown(object sender, KeyEventArgs e)
        {
         
            if (e.KeyCode == Keys.Return)
            {
               
                SendKeys.Send("{TAB}");
            }
          
        }

        /// <summary>
        /// The checks run top to bottom and only the first failing field gets focus; nothing else
        /// happens until every check passes. The order matters, because the registration and
        /// install below use all these values.
        /// </summary>
        private void btnLisansNumarasiAl_Click(object sender, EventArgs e)
        {
            if (txtFirmaAdi.Text =="")
            {
                txtFirmaAdi.Focus();
            }
            else if(txtFirmaAdi.Text.Length<3)
            {
                txtFirmaAdi.Focus();
			}
			else if (txtVergiDairesi.Text == "")
            {
                txtVergiDairesi.Focus();
            }
            else if (txtVergiNumarasi.Text == "")
            {
                txtVergiNumarasi.Focus();
            }
            else if (txtEPosta.Text == "")
            {
                txtEPosta.Focus();
            }
            else if(Islemler.EmailKontrol(txtEPosta.Text)==false)
            {
                txtEPosta.Focus();
            }
            else if (txtTelefon.Text == "")
            {
                txtTelefon.Focus();
            }
            else if(Islemler.IsPhoneNumber(txtTelefon.Text)==false)
            {
                txtTelefon.Focus();
            }
            else if(txtUlke.Text =="")
            {
                txtUlke.Focus();
            }
            else if(txtSehir.Text =="")
            {
                txtSehir.Focus();
            }
            else if(txtSirketAdi.Text=="")
            {
                // The database name comes from the ini file at load and is empty only if that file
                // was missing, so this field alone is also coloured red.
                txtSirketAdi.BackColor = Color.Red;
                txtSirketAdi.Focus();
            }
            else
            {
              

               

                // Registration runs only with an internet connection, and any exception from it is
                // discarded, so the local install below proceeds either way.
                if (Islemler.IsConnectedToInternet())
                {
                    try
                    {
                        // The web service calls get a freshly fetched address, while the message
                        // body quotes the address shown in `txtIpAdresi` at load.
                        string ip = GetInternetIP(); ;
                        string KRS = "";
                        KRS =KRS+ "Firma Adı: " + txtFirmaAdi.Text + "\nVD: " + txtVergiDairesi.Text + "\nVN: " + txtVergiNumarasi.Text + ".IP :" + txtIpAdresi.Text + "\nBilgisayar Adı:" + frmGiris.bilgisayarAdi + "\nOturum Açan:"+frmGiris.oturumuAcan+"\n";
                        KRS = KRS + "E Posta:" + txtEPosta.Text + " Şehir:" + txtSehir.Text + " Ülke :" + txtUlke.Text + " Telefon:" + txtTelefon.Text + "\n";
                        KRS = KRS + " Lisans No:" + txtLisansNumarasi.Text + " Mikro DB:" + txtSirketAdi.Text;
                        // The mail is sent first; if it throws, `KayitFormu` is not reached, since
                        // both calls share one try block.
                        ws.MailGonder(ip, "Kayıt Formu", KRS);
                        ws.KayitFormu(ip,"Yeni Kayıt:"+txtSirketAdi.Text +"V:"+frmGiris.programVersiyonu, KRS, txtSirketAdi.Text, txtFirmaAdi.Text, txtVergiDairesi.Text, txtVergiNumarasi.Text, txtEPosta.Text, txtSehir.Text, txtUlke.Text, txtTelefon.Text, txtLisansNumarasi.Text);
                    }
                    catch
                    {

                    }
                }
                // The install runs only when `SistemKurulmusmu` reports false. Each step passes a
                // script to `sqlCalistir` and then appends a row to `lvListe`; the call's result
                // is not checked, so every row is added whatever the script did.
                if (Islemler.SistemKurulmusmu() == false)
                {
                    // The SQL Server option 'clr enabled' is set to 1 and applied with
                    // RECONFIGURE, then queried again, before any of the objects below are
                    // created.
                    string sqlCumlesi = " sp_configure 'clr enabled', 1\r\n go\r\n RECONFIGURE\r\n go\r\n sp_configure 'clr enabled'\r\n go";
                    Islemler.sqlCalistir(sqlCumlesi, false,
                        "", "");
                    ListViewItem ltvItem = new ListViewItem();
                  
                    ltvItem.Text = "KURULUM";


                    ltvItem.SubItems.Add("İLK KURULUM");

                    lvListe.Items.Add(ltvItem);

                    // Tables are created first, in this order, then functions and stored
                    // procedures, so the later scripts find the tables they refer to already in
                    // place.
                    Islemler.sqlCalistir(PARAMETRELER,false,
                        "","");
                    ltvItem = new ListViewItem();
                   
                    ltvItem.Text = "PARAMETRELER";


                    ltvItem.SubItems.Add("PARAMETRELER TABLOSU KURULDU");

                    lvListe.Items.Add(ltvItem);

                    Islemler.sqlCalistir(TERMINALLER, false,
                        "", "");
                    ltvItem = new ListViewItem();
                   
                    ltvItem.Text ="TERMINALLER";


                    ltvItem.SubItems.Add("TERMINALLER TABLOSU KURULDU");

                    lvListe.Items.Add(ltvItem);

                    Islemler.sqlCalistir(EVRAKTAKIP, false,
                        "", "");
                    ltvItem = new ListViewItem();
                   
                    ltvItem.Text = "EVRAKTAKIP";


                    ltvItem.SubItems.Add("EVRAKTAKIP TABLOSU KURULDU");

                    lvListe.Items.Add(ltvItem);

                    Islemler.sqlCalistir(KULLANICILAR, false,
                        "", "");
                    ltvItem = new ListViewItem();
                 
                    ltvItem.Text = "KULLANICILAR";


                    ltvItem.SubItems.Add("KULLANICILAR TABLOSU KURULDU");

                    lvListe.Items.Add(ltvItem);

                    Islemler.sqlCalistir(YAZICITANIMLARI, false,
                        "", "");
                    ltvItem = new ListViewItem();
                   
                    ltvItem.Text = "YAZICITANIMLARI";


                    ltvItem.SubItems.Add("YAZICITANIMLARI TABLOSU KURULDU");

                    lvListe.Items.Add(ltvItem);

                    Islemler.sqlCalistir(EVRAKSABLONLAR, false,
                        "", "");
                    ltvItem = new ListViewItem();
                 
                    ltvItem.Text = "EVRAKSABLONLAR";


                    ltvItem.SubItems.Add("EVRAKSABLONLAR TABLOSU KURULDU");

                    lvListe.Items.Add(ltvItem);

                    Islemler.sqlCalistir(MESAJLASMA, false,
                        "", "");
                    ltvItem = new ListViewItem();
             
                    ltvItem.Text = "MESAJLASMA";


                    ltvItem.SubItems.Add("MESAJLASMA TABLOSU KURULDU");

                    lvListe.Items.Add(ltvItem);

                    Islemler.sqlCalistir(SABLONLAR, false,
                        "", "");
                    ltvItem = new ListViewItem();
                  
                    ltvItem.Text ="SABLONLAR";


                    ltvItem.SubItems.Add("SABLONLAR TABLOSU KURULDU");

                    lvListe.Items.Add(ltvItem);

                    Islemler.sqlCalistir(YETKILER, false,
                        "", "");
                    ltvItem = new ListViewItem();

                    ltvItem.Text = "YETKILER";


                    ltvItem.SubItems.Add("YETKILER TABLOSU KURULDU");

                    lvListe.Items.Add(ltvItem);

                    Islemler.sqlCalistir(SAYIMLAR, false,
                        "", "");
                    ltvItem = new ListViewItem();

                    ltvItem.Text = "SAYIMLAR";


                    ltvItem.SubItems.Add("SAYIMLAR TABLOSU KURULDU");

                    lvListe.Items.Add(ltvItem);

                    Islemler.sqlCalistir(ADRESKODLARI, false,
                        "", "");
                    ltvItem = new ListViewItem();

                    ltvItem.Text = "ADRESKODLARI";


                    ltvItem.SubItems.Add("ADRESKODLARI TABLOSU KURULDU");

                    lvListe.Items.Add(ltvItem);

                    Islemler.sqlCalistir(ETIKETLER, false,
                       "", "");
                    ltvItem = new ListViewItem();

                    ltvItem.Text = "ETIKETLER";


                    ltvItem.SubItems.Add("ETIKETLER TABLOSU KURULDU");

                    lvListe.Items.Add(ltvItem);

                    Islemler.sqlCalistir(SEVKIYATETIKETLERI, false,
                      "", "");
                    ltvItem = new ListViewItem();

                    ltvItem.Text = "SEVKIYATETIKETLERI";


                    ltvItem.SubItems.Add("SEVKIYATETIKETLERI TABLOSU KURULDU");

                    lvListe.Items.Add(ltvItem);

                    Islemler.sqlCalistir(ADRESYERLESIM, false,
                        "", "");
                    ltvItem = new ListViewItem();

                    ltvItem.Text = "ADRESYERLESIM";


                    ltvItem.SubItems.Add("ADRESYERLESIM TABLOSU KURULDU");

                    lvListe.Items.Add(ltvItem);

                    // From here the scripts create functions, as the list rows labelled FUNC
                    // report.
                    Islemler.sqlCalistir(ADRESTEKIPARTILOTMIKTAR, false,
                        "", "");
                    ltvItem = new ListViewItem();

                    ltvItem.Text = "ADRESTEKIPARTILOTMIKTAR";


                    ltvItem.SubItems.Add("ADRESTEKIPARTILOTMIKTAR FUNC KURULDU");

                    lvListe.Items.Add(ltvItem);

                    Islemler.sqlCalistir(ADRESTEKIPARTIMIKTAR, false,
                        "", "");
                    ltvItem = new ListViewItem();

                    ltvItem.Text = "ADRESTEKIPARTIMIKTAR";


                    ltvItem.SubItems.Add("ADRESTEKIPARTIMIKTAR FUNC KURULDU");

                    lvListe.Items.Add(ltvItem);

                    Islemler.sqlCalistir(ADRESTEKIMIKTAR, false,
                        "", "");
                    ltvItem = new ListViewItem();

                    ltvItem.Text = "ADRESTEKIMIKTAR";


                    ltvItem.SubItems.Add("ADRESTEKIMIKTAR FUNC KURULDU");

                    lvListe.Items.Add(ltvItem);

                    Islemler.sqlCalistir(ADRESTEKISERILIMIKTAR, false,
                        "", "");
                    ltvItem = new ListViewItem();

                    ltvItem.Text = "ADRESTEKISERILIMIKTAR";


                    ltvItem.SubItems.Add("ADRESTEKISERILIMIKTAR FUNC KURULDU");

                    lvListe.Items.Add(ltvItem);
                    // The remaining scripts create stored procedures, reported with the
                    // StoredProcedure label.
                    Islemler.sqlCalistir(sp_MBT_SaveWareHouseTransfer, false,
                      "", "");
                    ltvItem = new ListViewItem();

                    ltvItem.Text = "sp_MBT_SaveWareHouseTransfer";


                    ltvItem.SubItems.Add("sp_MBT_SaveWareHouseTransfer StoredProcedure KURULDU");

                    lvListe.Items.Add(ltvItem);

                    Islemler.sqlCalistir(sp_MBT_SaveOrder, false,
                                          "", "");
                    ltvItem = new ListViewItem();

                    ltvItem.Text = "sp_MBT_SaveOrder";


                    ltvItem.SubItems.Add("sp_MBT_SaveOrder StoredProcedure KURULDU");

                    lvListe.Items.Add(ltvItem);
                    Islemler.sqlCalistir(sp_MBT_SaveInvoice, false,
                                          "", "");
                    ltvItem = new ListViewItem();

                    ltvItem.Text = "sp_MBT_SaveInvoice";


                    ltvItem.SubItems.Add("sp_MBT_SaveInvoice StoredProcedure KURULDU");

                    lvListe.Items.Add(ltvItem);
                    Islemler.sqlCalistir(sp_MBT_SaveDispatch, false,
                                                               "", "");
                    ltvItem = new ListViewItem();

                    ltvItem.Text = "sp_MBT_SaveDispatch";


                    ltvItem.SubItems.Add("sp_MBT_SaveDispatch StoredProcedure KURULDU");

                    lvListe.Items.Add(ltvItem);
                    Islemler.sqlCalistir(sp_MBT_SaveDispatchAllTypes, false,
                                                                             "", "");
                    ltvItem = new ListViewItem();

                    ltvItem.Text = "sp_MBT_SaveDispatchAllTypes";


                    ltvItem.SubItems.Add("sp_MBT_SaveDispatchAllTypes StoredProcedure KURULDU");

                    lvListe.Items.Add(ltvItem);
                    Islemler.sqlCalistir(sp_MBT_SaveDispatchAllTypesWithDAT, false,
                                                                                          "", "");
                    ltvItem = new ListViewItem();

                    ltvItem.Text = "sp_MBT_SaveDispatchAllTypesWithDAT";


                    ltvItem.SubItems.Add("sp_MBT_SaveDispatchAllTypesWithDAT StoredProcedure KURULDU");

                    lvListe.Items.Add(ltvItem);
                    // This notice is added before the long indexing pass below, so it is visible
                    // while that pass runs.
                    ltvItem = new ListViewItem();

                    ltvItem.Text ="Bu işlem uzun Sürecek";


                    ltvItem.SubItems.Add("daha önceki kayıtlar düzenleniyor.....");

                    lvListe.Items.Add(ltvItem);
                    // Day and month are written without zero padding, so day 5 and month 3 give
                    // "DEMO53" followed by the four-digit year and "1". The string is then passed
                    // through `Islemler.Sifrele` and stored as LISANSNO.
                    string ld = "DEMO" + DateTime.Today.Day.ToString() + DateTime.Today.Month.ToString() + DateTime.Today.Year.ToString()+"1" ;
                    string LisansNo = Islemler.Sifrele(ld);
                 
                    // Default rows follow: one active parameter row for company 'DEMO', terminal
                    // '1' and a default user, whose login the next list row shows.
                    Islemler.sqlCalistir("INSERT INTO MBTPARAMETRELER (SIRKETKODU,TARIH,LISANSNO,DINAMIKDEPO,AKTIF) VALUES('DEMO',GETDATE(),'" + LisansNo + "',1,1)", false,
                          "", "");
                   
                    Islemler.sqlCalistir("INSERT INTO MBTTERMINALLER (TERMINALNO,LISANSNO,DEPONO,AKTIF) VALUES('1','',1,1)", false,
                       "", "");

                    Islemler.sqlCalistir("INSERT INTO MBTKULLANICILAR (TERMINALNO,KULLANICIADI,SIFRE,DEPONO,AKTIF) VALUES ('0','mbt','00',1,1)", false,
                      "", "");
                    ltvItem = new ListViewItem();

                    ltvItem.Text = "MBTKULLANICILAR";


                    ltvItem.SubItems.Add("Kullanıcı Adı: mbt şifre : 00 ile giriş yapabilirsiniz.");

                    lvListe.Items.Add(ltvItem);

                    // This connection only reads; each record is written through
                    // `EvrakTakipKaydet`'s own connection, because this one is busy with an open
                    // reader.
                    SqlConnection baglanti = new SqlConnection(frmGiris.connString);
                    baglanti.Open();

                    string sorgu = "SELECT * FROM STOK_HAREKETLERI ORDER BY sth_Guid ASC";
                    SqlCommand komut = new SqlCommand(sorgu, baglanti);
                    SqlDataReader oku = komut.ExecuteReader();
                    while (oku.Read())
                    {
                        // `DoEvents` lets the form repaint, so the label shows the GUID of the
                        // record in progress during the long loop.
                        System.Windows.Forms.Application.DoEvents();
                        lblAktarimMesaj.Text = oku["sth_Guid"].ToString();
                        // A NULL numeric column is stored as zero so the indexing pass goes on.
                        EvrakTakipKaydet("STOK_HAREKETLERI", 0, oku["sth_Guid"].ToString(), oku["sth_evrakno_seri"].ToString(), SayiOku(oku["sth_evrakno_sira"]), SayiOku(oku["sth_cins"]), SayiOku(oku["sth_tip"]), SayiOku(oku["sth_evraktip"]), SayiOku(oku["sth_normal_iade"]), SayiOku(oku["sth_satirno"]));
                        
                    }
                    // Each reader is closed before the next `ExecuteReader` on the same
                    // connection, since one connection carries only one open reader at a time
                    // here.
                    oku.Close();

                    sorgu = "SELECT * FROM SIPARISLER ORDER BY sip_Guid ASC";
                    komut = new SqlCommand(sorgu, baglanti);
                    oku = komut.ExecuteReader();
                    while (oku.Read())
                    {
                        System.Windows.Forms.Application.DoEvents();
                        lblAktarimMesaj.Text = oku["sip_Guid"].ToString();
                        // Order lines have no document type or normal/return column, so those two
                        // arguments are 0.
                        EvrakTakipKaydet("SIPARISLER", 0, oku["sip_Guid"].ToString(), oku["sip_evrakno_seri"].ToString(), SayiOku(oku["sip_evrakno_sira"]), SayiOku(oku["sip_cins"]), SayiOku(oku["sip_tip"]), 0, 0, SayiOku(oku["sip_satirno"]));
                    }
                    oku.Close();

                    sorgu = "SELECT * FROM DEPOLAR_ARASI_SIPARISLER ORDER BY ssip_Guid ASC";
                    komut = new SqlCommand(sorgu, baglanti);
                    oku = komut.ExecuteReader();
                    while (oku.Read())
                    {
                        System.Windows.Forms.Application.DoEvents();
                        lblAktarimMesaj.Text = oku["ssip_Guid"].ToString();
                        // Inter-warehouse orders provide only series, sequence and line number;
                        // kind, type, document type and normal/return are all 0.
                        EvrakTakipKaydet("DEPOLAR_ARASI_SIPARISLER", 0, oku["ssip_Guid"].ToString(), oku["ssip_evrakno_seri"].ToString(), SayiOku(oku["ssip_evrakno_sira"]), 0, 0, 0, 0, SayiOku(oku["ssip_satirno"]));
                    }
                    oku.Close();

                    sorgu = "SELECT * FROM PROFORMA_SIPARISLER ORDER BY pro_Guid ASC";
                    komut = new SqlCommand(sorgu, baglanti);
                    oku = komut.ExecuteReader();
                    while (oku.Read())
                    {
                        System.Windows.Forms.Application.DoEvents();
                        lblAktarimMesaj.Text = oku["pro_Guid"].ToString();
                        // Proforma orders name their kind and type columns `pro_cinsi` and
                        // `pro_tipi`, unlike the other tables.
                        EvrakTakipKaydet("PROFORMA_SIPARISLER", 0, oku["pro_Guid"].ToString(), oku["pro_evrakno_seri"].ToString(), SayiOku(oku["pro_evrakno_sira"]), SayiOku(oku["pro_cinsi"]), SayiOku(oku["pro_tipi"]), 0, 0, SayiOku(oku["pro_satirno"]));
                    }
                    oku.Close();

                    sorgu = "SELECT * FROM KONSINYE_HAREKETLERI ORDER BY kon_Guid ASC";
                    komut = new SqlCommand(sorgu, baglanti);
                    oku = komut.ExecuteReader();
                    while (oku.Read())
                    {
                        System.Windows.Forms.Application.DoEvents();
                        lblAktarimMesaj.Text = oku["kon_Guid"].ToString();
                        // Consignment movements supply a type but no kind, so kind is 0.
                        EvrakTakipKaydet("KONSINYE_HAREKETLERI", 0, oku["kon_Guid"].ToString(), oku["kon_evrakno_seri"].ToString(), SayiOku(oku["kon_evrakno_sira"]), 0, SayiOku(oku["kon_tip"]), 0, 0, SayiOku(oku["kon_satirno"]));
                    }
                    oku.Close();

                    // All five passes share this one connection, which is closed only after the
                    // last reader.
                    baglanti.Close();
                   
                }
                
            }
        }
        /// <summary>
        /// Inserts one tracking row into MBTEVRAKTAKIP using named parameters, so the values go in
        /// as parameters rather than as text in the statement. It opens and closes a separate
        /// connection on each call.
        /// </summary>
        private void EvrakTakipKaydet(string TabloAdi,int ID, string MikroGuid, string EVRAKSERI, int EVRAKSIRA,int CINS, int TIP, int EVRAKTIP,int NORMALIADE,int SATIRNO)
        {
            SqlConnection baglanti = new SqlConnection(frmGiris.connString);
            try
            {
                baglanti.Open();

                string sqlSorgu = "INSERT INTO MBTEVRAKTAKIP(TABLOADI,BAGLISATIRID,MIKROGUID,EVRAKSERI,EVRAKSIRA,CINS,TIP,EVRAKTIP,NORMALIADE,SATIRNO) ";
                sqlSorgu = sqlSorgu + "VALUES (@TABLOADI,@BAGLISATIRID,@MIKROGUID,@EVRAKSERI,@EVRAKSIRA,@CINS,@TIP,@EVRAKTIP,@NORMALIADE,@SATIRNO)";
                
                
                SqlCommand komut = new SqlCommand(sqlSorgu, baglanti);
                komut.Parameters.AddWithValue("@TABLOADI", TabloAdi);
                // Every caller here passes 0 for the linked line ID.
                komut.Parameters.AddWithValue("@BAGLISATIRID", ID);
                komut.Parameters.AddWithValue("@MIKROGUID", MikroGuid);
                komut.Parameters.AddWithValue("@EVRAKSERI", EVRAKSERI);
                komut.Parameters.AddWithValue("@EVRAKSIRA", EVRAKSIRA);
                komut.Parameters.AddWithValue("@CINS", CINS);
                komut.Parameters.AddWithValue("@TIP", TIP);
                komut.Parameters.AddWithValue("@EVRAKTIP", EVRAKTIP);
                komut.Parameters.AddWithValue("@NORMALIADE", NORMALIADE);
                komut.Parameters.AddWithValue("@SATIRNO", SATIRNO);
                komut.ExecuteNonQuery();
                baglanti.Close();

            }
            catch (SqlException)
            {
                baglanti.Close();
             
            }
        }

        /// <summary>
        /// Maps a database NULL to 0 and otherwise parses the value's text as an integer. Text that
        /// is not a whole number, such as a decimal rendered with a fraction, throws
        /// `FormatException`, and values beyond the int range throw `OverflowException`.
        /// </summary>
        private static int SayiOku(object deger)
        {
            return deger == DBNull.Value ? 0 : int.Parse(deger.ToString());
        }

        /// <summary>
        /// `Application.Exit` ends the whole application, not just this form.
        /// </summary>
        private void btnKapat_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Disposes the form's component container only on an explicit `Dispose(true)`, not during
        /// finalization, and then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
