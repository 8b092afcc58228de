/*
 * Shows the lines of one stock document in a list view, fetched from the web service, and lets the
 * user delete a selected line or change its box name and number. The caller sets the static evrak
 * fields and stokKodu before opening the form. Load checks the connection, points ws at
 * frmTerminalGiris.WebServisUrl and fills the list through DetayListele. Selecting a row copies
 * its sub-item texts into the secilen fields, which the delete and box-change handlers then read.
 * After a delete, or a cancelled delete, the form closes. After a box change, the list is
 * reloaded.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace WS
{
    public partial class frmTerminalAdresYerlesim : Form
    {
        /// <summary>
        /// These static fields are the query keys for DetayListele. Because they are static, they
        /// persist between openings of the form. An empty stokKodu loads the whole document; any
        /// other value loads only the lines for that stock code.
        /// </summary>
        public static string evrakSeri = "";
        public static string evrakSira = "";
        public static string evrakTipi = "";
        public static string normalIade = "";
        public static string girisCikisTipi = "";
        public static string stokKodu = "";
        /// <summary>
        /// Each call through ws must come after Load sets ws.Url, since the URL is not set here.
        /// </summary>
        private WS.WSOtomasyon.WebService ws = new WS.WSOtomasyon.WebService();
        /// <summary>
        /// The selection state starts at "0" or "" and is refilled from the list's sub-items by
        /// lvListeAdres_SelectedIndexChanged.
        /// </summary>
        private string secilenStokKodu = "";
        private string secilenSatirID = "0";
        private string secilenSHID = "0";
        private string secilenSatirNo = "0";
        private string secilenMiktar = "0";
        private string secilenPartiKodu = "";
        private string secilenLotNo = "0";
        private string secilenSeriNumarasi = "";
        private string secilenBedenKodu = "";
        private string secilenBedenNumarasi = "";
        private string secilenTakipNo = "";
        private string secilenKoliAdi = "";
        private string secilenKoliNo = "";
        private string secilenBarkodTek = "";

        public frmTerminalAdresYerlesim()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles every single quote so the value stays inside a quoted SQL literal, and turns
        /// null into an empty string. For example, O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlMetni(string deger)
        {
            return deger == null ? "" : deger.Replace("'", "''");
        }

        private void pictureKapat_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// If the connection test fails, the form shows a message and closes without loading
        /// anything. Otherwise ws gets its URL before the first service call.
        /// </summary>
        private void frmTerminalAdresYerlesim_Load(object sender, EventArgs e)
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                this.Close();
            }
            else
            {
                ws.Url = WS.frmTerminalGiris.WebServisUrl;
                DetayListele();
            }
        }

        /// <summary>
        /// Fills lvListeAdres with one item per row that is not deleted, in the same sub-item order
        /// as the columns. It also shows the summed MIKTAR and the row count. For example, rows
        /// with MIKTAR 2.5 and 3 give Top.Mik:5.5 and Top.Pal:2.
        /// </summary>
        private void DetayListele()
        {
            DataSet dsDetay = new DataSet();
            // The choice of service call depends only on whether stokKodu is empty. Both calls
            // take the same document keys.
            if (stokKodu == "")
                dsDetay = ws.StokDinamikDepoEvrakDetay(evrakSeri, evrakSira, evrakTipi, normalIade, girisCikisTipi);
            else
                dsDetay = ws.StokDinamikDepoEvrakDetaySatirBazli(evrakSeri, evrakSira, evrakTipi, normalIade, girisCikisTipi, stokKodu);
            DataTable dTab = dsDetay.Tables[0];
            // Clearing first means a reload replaces the old rows instead of adding to them.
            lvListeAdres.Items.Clear();
            if (dTab != null)          
            {                      
                ListViewItem lst;
                double t = 0;
                double x = 0;
               for (int i = 0; i < dTab.Rows.Count; i++)
                {
                   DataRow dr = dTab.Rows[i];
                   // A row in the Deleted state can't have its fields read, so it is skipped and
                   // not counted.
                   if (dr.RowState != DataRowState.Deleted)
                   {
                       lst = new ListViewItem(dr["ID"].ToString());
                       lst.SubItems.Add(dr["STOKKODU"].ToString());
                       lst.SubItems.Add(dr["STOKADI"].ToString());
                       lst.SubItems.Add(dr["MIKTAR"].ToString());
                       // double.Parse uses the device culture and throws on an empty or
                       // non-numeric MIKTAR.
                       t += double.Parse(dr["MIKTAR"].ToString());
                       lst.SubItems.Add(dr["PARTIKODU"].ToString());
                       lst.SubItems.Add(dr["LOTNO"].ToString());
                       lst.SubItems.Add(dr["SERINUMARASI"].ToString());
                       lst.SubItems.Add(dr["SIRANO"].ToString());
                       lst.SubItems.Add(dr["ADRESKODU"].ToString());
                       lst.SubItems.Add(dr["BAGLISATIRID"].ToString());
                       lst.SubItems.Add(dr["BEDENKODU"].ToString());
                       lst.SubItems.Add(dr["BEDENNUMARASI"].ToString());
                       lst.SubItems.Add(dr["BARKODTEK"].ToString());
                       lst.SubItems.Add(dr["KOLINO"].ToString());
                       lst.SubItems.Add(dr["TAKIPNO"].ToString());
                       lst.SubItems.Add(dr["KOLIADI"].ToString());
                       lvListeAdres.Items.Add(lst);
                       x++;                                     
                   }
                   // The labels are written inside the loop, so when the table has no rows they
                   // keep their earlier text.
                   lblToplamMiktar.Text = "Top.Mik:" + t;                             
                   lblToplamPartiLot.Text = "Top.Pal:" + x;               
               }               
            }
        }

        /// <summary>
        /// Resets the selection to "0" and hides the delete controls before searching. This way,
        /// clearing the selection leaves no row chosen. Only the first selected item is taken,
        /// because of the break.
        /// </summary>
        private void lvListeAdres_SelectedIndexChanged(object sender, EventArgs e)
        {
            secilenSatirID = "0";
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            // Turns off the on-screen keyboard so it doesn't cover the list while a row is picked.
            if (inputPanel1.Enabled == true)
            {
                inputPanel1.Enabled = false;
            }
            for (int i = 0; i < lvListeAdres.Items.Count; i++)
            {
                if (lvListeAdres.Items[i].Selected == true)
                {
                    // These indexes must match the sub-item order built in DetayListele: 0 is ID,
                    // 9 is BAGLISATIRID, 13 is KOLINO, 14 is TAKIPNO and 15 is KOLIADI.
                    secilenSatirID = lvListeAdres.Items[i].SubItems[0].Text;
                    secilenStokKodu = lvListeAdres.Items[i].SubItems[1].Text;
                    secilenMiktar = lvListeAdres.Items[i].SubItems[3].Text;
                    secilenPartiKodu = lvListeAdres.Items[i].SubItems[4].Text;
                    secilenLotNo = lvListeAdres.Items[i].SubItems[5].Text;
                    secilenSeriNumarasi = lvListeAdres.Items[i].SubItems[6].Text;
                    secilenSatirNo = lvListeAdres.Items[i].SubItems[7].Text;
                    secilenSHID = lvListeAdres.Items[i].SubItems[9].Text;
                    secilenBedenKodu = lvListeAdres.Items[i].SubItems[10].Text;
                    secilenBedenNumarasi = lvListeAdres.Items[i].SubItems[11].Text;
                    secilenBarkodTek = lvListeAdres.Items[i].SubItems[12].Text;
                    secilenKoliNo = lvListeAdres.Items[i].SubItems[13].Text;
                    secilenTakipNo = lvListeAdres.Items[i].SubItems[14].Text;
                    secilenKoliAdi = lvListeAdres.Items[i].SubItems[15].Text;
                    txtKoliAdi.Text = secilenKoliAdi;
                    txtKoliNo.Text = secilenKoliNo;
                    pictureSatirSil.Visible = true;
                    lblSatirSil.Visible = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Deletes the selected line after confirmation, with No as the default button. The order
        /// of steps is: the barcode movement check, then the stock movement delete, then the
        /// address record and any serial rows.
        /// </summary>
        private void pictureSatirSil_Click(object sender, EventArgs e)
        {

            if (MessageBox.Show("Seçili olan satır silinecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // The later-movement check runs only for lines that carry a barcode. If the
                // barcode moved after this document, the handler returns at once, without clearing
                // state or closing.
                if (secilenBarkodTek != "")
                {
                    if (ws.BarkodTekSonradanHareketGormusmu(secilenBarkodTek, secilenTakipNo) == true)
                    {
                        MessageBox.Show("Barkodtek bu evrak işleminden sonra hareket görmüştür silemezsiniz.");
                        return;
                    }
                }

                // Lines without a size number use StokHarSilGuncelle. Lines with one use
                // StokHarSilGuncelleBedenMiktari.
                if (secilenBedenNumarasi == "")
                {
                    double miktar = double.Parse(secilenMiktar);
                    if (ws.UrunSetmi(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, secilenStokKodu) == true && ws.UrunRecetesiVarmi(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, secilenStokKodu) == false)
                    {
                        double esMiktari = ws.UrunSetMiktari(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, secilenStokKodu);
                    }
                    string geriAlKomut = "";
                    // When the loading-order flag for this direction is on, the delivered quantity
                    // in YUKLEME_KABUL_DETAY is lowered before the stock movement is deleted. For
                    // example, a delivered quantity of 10 minus 4 leaves 6.
                    if (((girisCikisTipi == "C" && WS.frmTerminalGiris.SEVKIYATYUKLEMEEMRINDEN == true) || (girisCikisTipi == "G" && WS.frmTerminalGiris.MALKABULYUKLEMEEMRINDEN == true)))
                    {
                        string komut = "declare @sth_Guid uniqueidentifier \r\n" +
                           "declare @sip_Guid uniqueidentifier \r\n" +
                           "declare @sth_parti_kodu nvarchar(50)\r\n" +
                           "declare @sth_lot_no int\r\n" +
                           "declare @miktar float \n";

                        komut += " SET @sth_Guid='" + SqlMetni(secilenSHID) + "' \n";
                        // Swaps a decimal comma for a point so SQL reads the number. For example,
                        // 2,5 becomes 2.5.
                        komut += " SET @miktar='" + miktar.ToString().Replace(",", ".") + "' \n";
                        
                        // Reads the order id, batch code and lot of the movement, then updates
                        // only the load rows that match all three.
                        komut += "SELECT @sip_Guid=sth_sip_uid,@sth_parti_kodu=sth_parti_kodu,@sth_lot_no=sth_lot_no FROM STOK_HAREKETLERI WHERE sth_Guid=@sth_Guid\r\n\r\nupdate YUKLEME_KABUL_DETAY SET ykd_teslim_miktar=(ykd_teslim_miktar-@miktar) where ykd_siparis_uid=@sip_Guid and ykd_parti_kodu=@sth_parti_kodu and ykd_lot_no=@sth_lot_no";
                        // The undo batch is the same text with minus turned into plus. It is kept
                        // only if the first update succeeded, so a failed update is never
                        // reversed.
                        if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, komut) == true)
                            geriAlKomut = komut.Replace("(ykd_teslim_miktar-@miktar)", "(ykd_teslim_miktar+@miktar)");
                    }

                    // If the movement delete fails after the quantity was lowered, the undo batch
                    // restores it. For example, 6 goes back to 10.
                    bool stokHarSilindi = ws.StokHarSilGuncelle(secilenSHID,miktar);
                    if (!stokHarSilindi && geriAlKomut != "")
                        ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, geriAlKomut);
                    if (stokHarSilindi == true)
                    {
                        // The address record is removed by TAKIPNO only after the movement delete
                        // succeeds.
                        if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM MBTADRESYERLESIM WHERE TAKIPNO=N'" + SqlMetni(secilenTakipNo) + "'") == true)
                        {
                            MessageBox.Show("Satır Silindi");

                        }
                        else
                        {
                            MessageBox.Show("Adres Hareketi Silinemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

                        }
                        // Device movement rows are removed only for serial-numbered lines, whether
                        // or not the address delete succeeded.
                        if (secilenSeriNumarasi != "")
                        {
                            string kmt = "DELETE FROM CIHAZ_HAREKETLERI WHERE ChHar_master_uid=N'" + SqlMetni(secilenSHID) + "' AND ChHar_SeriNo='" + SqlMetni(secilenSeriNumarasi) + "'";
                            ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, kmt);
                        }                        
                    }
                    else
                    {
                        MessageBox.Show("Mikro Fiş Satırı Silinemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

                    }

                }
                else
                {
                    // The size-number branch passes the quantity and size number to the service
                    // and makes no load-quantity adjustment.
                    if (ws.StokHarSilGuncelleBedenMiktari(secilenSHID, double.Parse(secilenMiktar), secilenBedenNumarasi) == true)
                    {
                        if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM MBTADRESYERLESIM WHERE TAKIPNO=N'" + SqlMetni(secilenTakipNo) + "'") == true)
                        {
                            MessageBox.Show("Satır Silindi");

                        }
                        else
                        {
                            MessageBox.Show("Adres Hareketi Silinemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

                        }
                        if (secilenSeriNumarasi != "")
                        {
                            string kmt = "DELETE FROM CIHAZ_HAREKETLERI WHERE ChHar_master_uid=N'" + SqlMetni(secilenSHID) + "' AND ChHar_SeriNo='" + SqlMetni(secilenSeriNumarasi) + "'";
                            ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, kmt);
                        }  
                        
                    }
                    else
                    {
                        MessageBox.Show("Mikro Fiş Satırı Silinemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

                    }
                }
            }
            // This reset and the close run whether the user answered Yes or No. stokKodu is
            // cleared here too, so the next opening of the form lists the whole document unless
            // the caller sets it again.
            secilenSatirNo = "0";
            secilenSatirID = "0";
            secilenSeriNumarasi = "";
            secilenBedenKodu = "";
            secilenBedenNumarasi = "";
            stokKodu = "";
            secilenTakipNo = "";
            secilenKoliAdi = "";
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            this.Close();
        }

        /// <summary>
        /// Writes the text box values into the KOLIADI and KOLINO columns of the row whose ID is
        /// secilenSatirID. It then shows the message, reloads the list and clears the selection
        /// state. The message appears whatever sqlCalistir returns.
        /// </summary>
        private void pictureBoxKoliDegistir_Click(object sender, EventArgs e)
        {
            if (secilenSatirID != "")
            {
                string komut = "UPDATE MBTADRESYERLESIM SET KOLIADI='" + SqlMetni(txtKoliAdi.Text) + "',KOLINO='"+SqlMetni(txtKoliNo.Text)+"' WHERE ID='" + SqlMetni(secilenSatirID) + "'";
                ws.sqlCalistir(WS.frmTerminalGiris.kullaniciAdi, WS.frmTerminalGiris.sifre, komut);
                MessageBox.Show("İşlem Yapılmıştır");
                DetayListele();
                secilenSatirNo = "0";
                secilenSatirID = "0";
                secilenSeriNumarasi = "";
                secilenBedenKodu = "";
                secilenBedenNumarasi = "";
                stokKodu = "";
                secilenTakipNo = "";
                secilenKoliAdi = "";
            }
            else
            {
                MessageBox.Show("Satır Seçmelisiniz");
            }
        }
    }
}
