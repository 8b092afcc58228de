/*
 * Handles the transfer, palette and label actions of a terminal-controlled dispatch form. The
 * form's context lives in static fields: document series and sequence, customer, depot, movement
 * type codes and the entry/exit flag. The transfer button reads the form's list view and sends one
 * stock movement per row through the `ws` web-service object, under one new series and sequence.
 * `DepolarArasiNakliyeKaydet` saves each movement, stamps it with customer data through a raw SQL
 * update and, when dynamic depots are on, records the exit and entry address placements. The other
 * handlers open child dialogs, add a palette line to the open document, or queue a label for
 * printing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;
using System.Runtime.InteropServices;
using System.Threading;


namespace WS
{
    public partial class frmTerminalKontrolluSevk : System.Windows.Forms.Form
    {
        /// <summary>
        /// Static, so these values are shared by every instance of the form and stay set between
        /// openings; the handlers below read them as the current document's context.
        /// </summary>
        public static string gelenEvrakSeri = "", gelenEvrakSira = "";
        public static string gelenMusteriKodu = "", gelenUnvan = "", gelenPlasiyerKodu = "",gelenProjeKodu="";
        public static string sth_evrakno_seri = "", sth_evrakno_sira = "";
        public static int islemYapilanDepoNo = 0;
        public static int gelenAdresNo = 0;
        /// <summary>
        /// The -1 starting values let a code that was never assigned be told apart from a real 0.
        /// </summary>
        public static int gelen_sip_tip = 0, gelen_sip_cins = 0, gelen_sth_tip = 0, gelen_sth_cins = 0, gelenTip = -1, gelenCins = -1, gelenEvrakTip = -1, gelenNormalIade = -1, gelenDisTicaretTuru = -1;
        public static int gelenSipDovizCinsi = 0;
        public static string evrakTipi = "";
        public static string normalIade = "";
        public static string girisCikisTipi = "";
        public static string ParcaliSevkiyatKodu = "";
        public static bool siparisToplama = false;
        public static string eximKodu = "";
        public static bool SEVKIYATUNIQUEETIKETOKUTMAZORUNLU = false;

        /// <summary>
        /// Depot numbers come from the target combo's text, taken as fields separated by ';'. Only
        /// the first field is used. The same number is used as both `kaynakDepoNo` and
        /// `hedefDepoNo`.
        /// </summary>
        private void btnDepolarArasiNakliyeOlustur_Click(object sender, System.EventArgs e)//
        {
            string[] HedefDepoAyir = cmbHedefDepo.Text.Split(';');
            string kaynakDepoNo, NakliyeDepoNo, hedefDepoNo;

            kaynakDepoNo = HedefDepoAyir[0];

            // Choosing the depot the terminal is already working in is refused: the combo turns
            // red and gets focus, and nothing is saved.
            if (islemYapilanDepoNo.ToString() == kaynakDepoNo)
            {
                cmbHedefDepo.BackColor = Color.Red;
                cmbHedefDepo.Focus();
            }
            else
            {
                cmbHedefDepo.BackColor = Color.Green;
                btnDepolarArasiNakliyeOlustur.Enabled = false;
                // The button is hidden while the transfer runs. Only `Enabled` is restored at the
                // end, so it stays invisible after this handler.
                btnDepolarArasiNakliyeOlustur.Visible = false;



                // Only documents flagged "G" create a transfer. For any other value, the handler
                // just re-enables the button.
                if (girisCikisTipi == "G")
                {
                    // The default transfer depot comes from a system parameter, read with "-1" as
                    // its default. It is later passed to `int.Parse`, so a non-numeric value
                    // throws there.
                    NakliyeDepoNo = ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.VARSAYILANNAKLIYEDEPO.ToString(), "-1");
                    hedefDepoNo = kaynakDepoNo;
                    if (NakliyeDepoNo != "")
                    {
                        string EvrakSeriNakliye = "";
                        // The series is picked in this order. A configured prefix plus the user
                        // name comes first (prefix "A", user "usr" gives "Ausr"). Next, on
                        // terminal-based series, comes "M" plus the terminal number. Otherwise the
                        // last series used for this depot is fetched from the service.
                        if (frmTerminalGiris.seriNoElterminalineGoremi)
                        {
                            if (frmTerminalGiris.EVRAKSERIONEK != "")
                            {
                                EvrakSeriNakliye = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
                            }
                            else
                            {
                                EvrakSeriNakliye = "M" + frmTerminalGiris.terminalNo;
                            }
                        }
                        else
                        {
                            if (frmTerminalGiris.EVRAKSERIONEK != "")
                            {
                                EvrakSeriNakliye = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
                            }
                            else EvrakSeriNakliye = ws.SonStokHarEvrakSeri(islemYapilanDepoNo.ToString(), 6, 2, 17);
                        }
                        // If every earlier source gave an empty series, "Q" is used instead.
                        if (EvrakSeriNakliye == "") EvrakSeriNakliye = "Q";

                        // The next free sequence is the service's last number plus one (last 41
                        // gives 42). Every row of the loop shares this one series and sequence, so
                        // they form a single document.
                        int EvrakSiraNakliye = ws.SonStokHarEvrakNo(EvrakSeriNakliye, 6, 2, 17, islemYapilanDepoNo) + 1;

                        // Lets pending UI messages, such as the red/green colour and hiding the
                        // button, be processed before the loop blocks the thread.
                        Application.DoEvents();
                        for (int i = 0; i < lvListeUstBilgiEvrak.Items.Count; i++)
                        {
                            string EvrakSeriLot = lvListeUstBilgiEvrak.Items[i].SubItems[0].Text;
                            string StokKoduNakliye = lvListeUstBilgiEvrak.Items[i].SubItems[1].Text;
                            string PartiKoduNakliye = lvListeUstBilgiEvrak.Items[i].SubItems[7].Text;
                            string KaynakAdresKoduNakliye = lvListeUstBilgiEvrak.Items[i].SubItems[6].Text;
                            string MiktarNakliye = lvListeUstBilgiEvrak.Items[i].SubItems[3].Text;
                            string HedefAdresKoduNakliye = lvListeUstBilgiEvrak.Items[i].SubItems[4].Text;
                            string LotNoNakliye = lvListeUstBilgiEvrak.Items[i].SubItems[5].Text;
                            // Values are passed by position, with 2, 6 and 17 as `sth_tip`,
                            // `sth_cins` and `sth_evraktip`. The quantity has its comma replaced
                            // by a dot ("12,5" becomes "12.5") before `double.Parse`. `int.Parse`
                            // throws if the lot column is not numeric.
                            if (DepolarArasiNakliyeKaydet(EvrakSeriNakliye, EvrakSiraNakliye, 2, 6, 17, 0, "DEPOSEVK", StokKoduNakliye, HedefAdresKoduNakliye, int.Parse(LotNoNakliye), islemYapilanDepoNo.ToString(), NakliyeDepoNo, double.Parse(MiktarNakliye.Replace(",", ".")), islemYapilanDepoNo, int.Parse(NakliyeDepoNo), int.Parse(hedefDepoNo))) //2,6,17
                            {
                                btnDepolarArasiNakliyeOlustur.Text = StokKoduNakliye + " OK";
                            }
                            else
                            {
                                btnDepolarArasiNakliyeOlustur.Text = StokKoduNakliye + " ERR";
                            }
                            // Pauses half a second on the UI thread after each row before the next
                            // one is sent.
                            System.Threading.Thread.Sleep(500);
                        }
                        // The message shows the document as series-sequence, for example "Q-42".
                        MessageBox.Show("Nakliye Fişi Oluşturulmuştur. " + EvrakSeriNakliye + "-" + EvrakSiraNakliye);
                        btnDepolarArasiNakliyeOlustur.Text = "İşlem Tamamlandı";
                    }
                    else
                    {
                        MessageBox.Show("Parametreleriniz tanımlı olmadığından bu işlem yapılamaz.");
                    }

                }
                btnDepolarArasiNakliyeOlustur.Enabled = true;
            }
        }

        /// <summary>
        /// Makes text usable inside a single-quoted SQL literal. Null becomes "" and each quote is
        /// doubled, so O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlMetin(string deger)
        {
            return deger == null ? "" : deger.Replace("'", "''");
        }

        /// <summary>
        /// Saves one transfer row. First it saves the stock movement, then it writes the customer
        /// code and name into the movement's group fields. When dynamic depots are active, it also
        /// records an exit placement ("C") at the source address and an entry placement ("G") at
        /// the target address. It returns true only when dynamic depots are active and the movement
        /// was saved. With dynamic depots off, it returns false even after a successful save.
        /// </summary>
        private bool DepolarArasiNakliyeKaydet(string EvrakSeriNakliye, int EvrakSiraNakliye, int sth_tip, int sth_cins, int sth_evraktip, int sth_normal_iade, string evrakTipiNakliye, string StokKoduNakliye, string PartiKoduNakliye, int LotNoNakliye, string KaynakAdresKoduNakliye, string HedefAdresKoduNakliye, double MiktarNakliye, int KaynakDepo, int NakliyeDepo, int HedefDepo)
        {

            bool sonuc = false;
            string StokKodu = "";
            string PartiKodu = "";
            string Nereden = "";
            string BarkodNo = "";
            string Adres = "";
            int LotNo = 0;
            int EvrakSira = 0;
            double Miktar = 0;

            StokKodu = StokKoduNakliye;
            PartiKodu = PartiKoduNakliye;
            BarkodNo = ws.stokBarkodNe(StokKoduNakliye);
            Adres = KaynakAdresKoduNakliye;
            Miktar = MiktarNakliye;
            LotNo = LotNoNakliye;
            string Hedef = HedefAdresKoduNakliye;
            EvrakSira = EvrakSiraNakliye;
            // The form's own document, written as "series-sequence", is stored on the movement as
            // its source document.
            string KaynakEvrak = txtEvrakSeri.Text + "-" + txtEvrakSira.Text;
            // Asks the service for the row number this movement takes within the transfer
            // document.
            int hareketNo = ws.StokHarEvrakSatirNo(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, EvrakSeriNakliye, EvrakSiraNakliye, sth_tip, sth_cins, sth_evraktip, sth_normal_iade);

            string HareketOzelAlani1 = "";
            string HareketOzelAlani2 = "";

            double Fiyat = ws.StokSatisFiyati(StokKodu, islemYapilanDepoNo.ToString(), 1);

            // Amount is quantity times the depot's sales price, for example 3 × 12.5 = 37.5.
            double Tutar = Miktar * Fiyat;
            string Aciklama = "", KaynakEvrakNo = "";
            string sipDovizCinsi = "TL";
            string cari = "";
            int modul = 1;
            string teslimatId = "0", srmAFusionID = "0";
            // One GUID is passed to both the movement and the placement calls, so their records
            // can be linked.
            string kayId = System.Guid.NewGuid().ToString();
            // Judging by its use below, `Sonuc[0]` holds the new movement's GUID and `Sonuc[1]` is
            // "-1" when the save failed.
            string[] Sonuc = ws.StokHarKaydetIrsaliyeVeDATNakliye(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, EvrakSeriNakliye, EvrakSiraNakliye, dtEvrakTarihi.Value, KaynakEvrak, hareketNo, dtEvrakTarihi.Value
                                                                        , HareketOzelAlani1, HareketOzelAlani2, StokKodu, Fiyat, Miktar, 1, Tutar, 0, 0, 0, 0, 0, 0, 0, 0
                                                                        , Aciklama, KaynakEvrakNo, NakliyeDepo, islemYapilanDepoNo, sipDovizCinsi, 0, cari, modul, teslimatId, srmAFusionID
                                                                        , PartiKodu, LotNo, gelenDisTicaretTuru, Nereden, MbtTakipNoAna, kayId, sth_tip, sth_cins, sth_evraktip, sth_normal_iade, 16
                                                                        , HedefDepo, 0);
            //sth_HareketGrupKodu1=Müşteri Kodu
            //sth_HareketGrupKodu2=Müsteri Ünvanı veya Dekont Açıklaması
            if (Sonuc[1] != "-1")
            {
                // The name is padded with spaces and cut to 25 characters, then trimmed. "ACME"
                // stays "ACME", and a 30-character name keeps its first 25. Each value goes
                // through `SqlMetin` before it is placed in the statement.
                string sqlstr = "UPDATE STOK_HAREKETLERI SET sth_HareketGrupKodu1='" + SqlMetin(gelenMusteriKodu) + "',sth_HareketGrupKodu2='" + SqlMetin((gelenUnvan + "                        ").PadRight(25).Substring(0, 25).Trim()) + "' where sth_Guid=N'" + SqlMetin(Sonuc[0]) + "'";
                ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, sqlstr);
            }
            if (frmTerminalGiris.dinamikDepoAktif)
            {
                if (Sonuc[1] != "-1")
                {
                    string terminalNo = "", kodu = "";
                    terminalNo = frmTerminalGiris.terminalNo;
                    kodu = frmTerminalGiris.kullaniciAdi;
                    if (ws.AdresYerlesimKaydet(terminalNo, kodu, EvrakSeriNakliye, EvrakSiraNakliye, dtEvrakTarihi.Value, DateTime.Now, DateTime.Now, islemYapilanDepoNo, StokKodu, PartiKodu, LotNo, Nereden, Miktar, Sonuc[1], Sonuc[0], Adres, BarkodNo, MbtTakipNoAna, kayId, evrakTipiNakliye, "C", normalIade, 1, 0, ""))
                    {
                        // Stocks tracked by serial get only the exit placement; the entry
                        // placement into the transfer depot is skipped for them.
                        if (sto_detay_takip != (int)Terminal_StokDetayTakip.SERI)
                        {
                            if (ws.AdresYerlesimKaydet(terminalNo, kodu, EvrakSeriNakliye, EvrakSiraNakliye, dtEvrakTarihi.Value, DateTime.Now, DateTime.Now, NakliyeDepo, StokKodu, PartiKodu, LotNo, Nereden, Miktar, Sonuc[1], Sonuc[0], Hedef, BarkodNo, MbtTakipNoAna, kayId, evrakTipiNakliye, "G", normalIade, 1, 0, ""))
                            {
                            }
                            else
                            {
                                MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                    // A failed placement only shows a warning. The row still counts as a success
                    // because the movement itself was saved.
                    sonuc = true;
                }
                else
                {
                    MessageBox.Show("Sisteme Fiş Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    sonuc = false;
                }
            }
            return sonuc;
        }
        /// <summary>
        /// The dialog reads its inputs from static fields, so they are set before it is created.
        /// The detail list is reloaded and the selection cleared even when no dialog was opened.
        /// </summary>
        private void btnSatirDetay_Click(object sender, System.EventArgs e)
        {
            if (lvListeUstBilgiEvrak.Items.Count > 0 && secilenStokKodu != "")
            {
                frmTerminalAdresYerlesim.evrakSeri = txtEvrakSeri.Text;
                frmTerminalAdresYerlesim.evrakSira = txtEvrakSira.Text;
                frmTerminalAdresYerlesim.normalIade = normalIade;
                frmTerminalAdresYerlesim.evrakTipi = evrakTipi;
                frmTerminalAdresYerlesim.girisCikisTipi = girisCikisTipi;
                frmTerminalAdresYerlesim.stokKodu = secilenStokKodu;

                frmTerminalAdresYerlesim frm = new frmTerminalAdresYerlesim();
                frm.ShowDialog();
            }
            EvrakDetayYukle(gelen_sth_tip, gelen_sth_cins);
            secilenStokKodu = "";
        }

        private void btnYuklemeDetay_Click(object sender, System.EventArgs e)
        {
            // Opens the loading information for the current document as a modal dialog, passing
            // the document's type codes and date.
            frmTerminalYuklemeBilgileri frm = new frmTerminalYuklemeBilgileri(frmTerminalGiris.firma_no, gelenEvrakTip, gelenTip, gelenNormalIade, txtEvrakSeri.Text, txtEvrakSira.Text, dtEvrakTarihi.Value, girisCikisTipi);
            frm.ShowDialog();
        }

        private void txtAdresKodu_GotFocus(object sender, System.EventArgs e)
        {
            // Selecting all the text means the next scan or typed code replaces the old address
            // instead of being appended to it.
            txtAdresKodu.SelectAll();
        }

        private void btnPaletEkle_Click(object sender, System.EventArgs e)
        {
            // Nothing happens unless both a palette quantity and a selected stock are present.
            if (txtPaletMiktari.Text == "") return;
            if (secilenStokKodu == "") return;

            bool negatifStok = false;
            // The service returns the stock code itself when negative stock is allowed for it.
            // Only such stocks can be added as a palette.
            if (ws.negatifStokMu(secilenStokKodu) == secilenStokKodu) negatifStok = true;

            double Miktar;
            // `double.Parse` throws if the quantity text is not a number.
            Miktar = double.Parse(txtPaletMiktari.Text);

            if (negatifStok)
            {
                int hareketNo = ws.StokHarEvrakSatirNo(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtEvrakSeri.Text, int.Parse(txtEvrakSira.Text), gelen_sth_tip, gelen_sth_cins, gelenEvrakTip, gelenNormalIade);

                string sipDovizCinsi = "TL";
                // Currency code 1 maps to USD and 2 to EUR; 0 or any other value stays TL.
                if (gelenSipDovizCinsi == 0) sipDovizCinsi = "TL";
                else if (gelenSipDovizCinsi == 1) sipDovizCinsi = "USD";
                if (gelenSipDovizCinsi == 2) sipDovizCinsi = "EUR";

                string guid = System.Guid.NewGuid().ToString();

                // The palette is written into the open document itself, with price and amount 0
                // and "PALET" in the two description fields.
                string[] Sonuc = ws.StokHarKaydet(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtEvrakSeri.Text, int.Parse(txtEvrakSira.Text), dtEvrakTarihi.Value, "", hareketNo, dtEvrakTarihi.Value, gelenPlasiyerKodu, gelenMusteriKodu, secilenStokKodu, 0, Miktar, 1, 0, 0, 0, 0, 0, 0, 0, 0, 0, "PALET", "PALET", islemYapilanDepoNo, sipDovizCinsi, "", gelenAdresNo, "0", "", 0, gelenDisTicaretTuru, "", MbtTakipNoAna, guid, gelen_sth_tip, gelen_sth_cins, gelenEvrakTip, gelenNormalIade, 16, "", "", 0, gelenProjeKodu);
                if (Sonuc[0] != "-1")
                {
                    // Here success is judged by `Sonuc[0]`, and the placement uses the current
                    // depot number as its address. It also passes the unique label barcode and the
                    // box name.
                    ws.AdresYerlesimKaydetKolili(frmTerminalGiris.terminalNo, frmTerminalGiris.kullaniciAdi, txtEvrakSeri.Text, int.Parse(txtEvrakSira.Text), dtEvrakTarihi.Value, DateTime.Now, DateTime.Now, islemYapilanDepoNo, secilenStokKodu, "", 0, "", Miktar, Sonuc[1], Sonuc[0], islemYapilanDepoNo.ToString(), "", MbtTakipNoAna, guid, evrakTipi, girisCikisTipi, normalIade, 1, 1, uniqueEtiketBarkodu,txtKoliAdi.Text);                   
                }
                
                if (Sonuc[0] != "-1")
                {
                        MessageBox.Show("Secilen Palet Eklenmiştir. Yeni Palet Ekleyecekseniz aramayı yenileyiniz.");
                }
            }
            else
            {
                MessageBox.Show("Secilen Stok Negatife İzin verilmiş bir palet değildir.");
            }

            // The selection is cleared after every attempt past the early returns, so the next
            // palette needs a fresh selection.
            secilenStokKodu = "";
            secilenPartiKodu = "";
            secilenLotNo = "0";
        }

        
        private void btnYazdirEtiketKontrol_Click(object sender, System.EventArgs e)
        {
            // Both combos need a selection here; with `SelectedIndex` at -1, the `Items` lookup
            // throws.
            string yazicilarSelectedItem = cmbYazicilar2Kontrol.Items[cmbYazicilar2Kontrol.SelectedIndex].ToString();
            string etiketTipiSelectedItem = cmbEtiketTipi2Kontrol.Items[cmbEtiketTipi2Kontrol.SelectedIndex].ToString();
            DateTime tarih = DateTime.Today;

            if (secilenStokKoduKontrol == "")
            {
                MessageBox.Show("Stok Seçilmediğinde yazdıramazsınız!!");
            }
            else
            {
                // An empty lot is stored back as "0", so `int.Parse` below gets a number.
                if (secilenLotNoKontrol == "") secilenLotNoKontrol = "0";
                
                // Saves a label print request for the selected stock, tied to this form's document
                // series and sequence. The two quantity boxes must hold numbers, or parsing throws
                // before anything is saved.
                bool etiketKaydet = ws.EtiketKaydetEvraktan(
                                                                frmTerminalGiris.terminalNo, frmTerminalGiris.kullaniciAdi, 0, DateTime.Today, DateTime.Today, DateTime.Today, islemYapilanDepoNo,
                                                                secilenStokKoduKontrol, secilenPartiKoduKontrol, int.Parse(secilenLotNoKontrol), "", double.Parse( txtAmbalajIciMiktarKontrol.Text), int.Parse(txtEtiketMiktariKontrol.Text), lblBirimAdi.Text,
                                                                ws.stokBarkodNe(secilenStokKoduKontrol),
                                                                "", "", lblBirimAdi.Text, 1, etiketTipiSelectedItem, yazicilarSelectedItem, "", "", tarih, txtEvrakSeri.Text, txtEvrakSira.Text
                                                            );
                // The result only reports whether the request was saved; the success message is
                // based on that alone.
                if (etiketKaydet == true)
                {
                    MessageBox.Show("Etiketi Yazıcıya gönderildi.");
                }
                else
                {
                    MessageBox.Show("Mikro Etiket Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
            }
        }
    }
}
