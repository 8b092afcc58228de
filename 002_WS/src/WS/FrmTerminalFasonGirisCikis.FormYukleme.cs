/*
 * Manages stock movement documents on a Windows CE terminal form: picking a document series and
 * number, loading its saved rows, and filling the warehouse, salesperson, responsibility center,
 * label and printer lists. The Load handler checks the service connection, points the shared web
 * service proxy at the configured URL, fills the lists, works out the series and next sequence
 * number, then loads that document's rows. EvrakDetayYukle is the central step. Each number
 * change, tab 2 visit or sequence field exit reloads it, and it sets islemYapilanDepoNo from the
 * warehouse combo. Header controls are locked when a document with rows is loaded and unlocked for
 * a new number, and tab changes away from tab 0 are gated by the lock and back-dating checks.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Microsoft.WindowsCE.Forms;

namespace WS
{
public partial class FrmTerminalFasonGirisCikis : System.Windows.Forms.Form
{    public FrmTerminalFasonGirisCikis()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills cmbEtiketTipi2 with the names of "RAFETIKETI" templates, with ".repx" removed.
        /// Then it appends each built-in label name whose parameter reads "E", and selects the
        /// first entry.
        /// </summary>
        private void EtiketTipleriStok()
        {
            DataSet ds = new DataSet();
            ds = ws.SablonlarTipineGore("RAFETIKETI");
            DataTable dt = ds.Tables[0];
            cmbEtiketTipi2.Items.Clear();
            DataRow dr;
            // With no table the combo stays cleared and nothing is selected.
            if (dt == null) return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dr = dt.Rows[i];
                // Deleted rows are skipped because their current column values cannot be read.
                if (dr.RowState != DataRowState.Deleted)
                {
                    // For example "Raf.repx" is listed as "Raf"; template names always come before
                    // the built-in names added below.
                    cmbEtiketTipi2.Items.Add(dr["DOSYAADI"].ToString().Replace(".repx", ""));
                }
            }

            if (ws.parametreDegerOku("RafEtiketi", "-1") == "E")
            {
                cmbEtiketTipi2.Items.Add("RafEtiketi");
            }

            if (ws.parametreDegerOku("RafEtiketiDik", "-1") == "E")
            {
                cmbEtiketTipi2.Items.Add("RafEtiketiDik");
            }

            if (ws.parametreDegerOku("MakParUrunEtiketi", "-1") == "E")
            {
                cmbEtiketTipi2.Items.Add("MakParUrunEtiketi");
            }


            // Guarded because setting SelectedIndex to 0 on an empty combo throws.
            if (cmbEtiketTipi2.Items.Count > 0) cmbEtiketTipi2.SelectedIndex = 0;
        }

        /// <summary>
        /// Lists the "ETIKET" printers for the warehouse in islemYapilanDepoNo, so it must run
        /// after EvrakDetayYukle has parsed that number from cmbDepo, as Load does.
        /// </summary>
        private void YazicilarStok()
        {
            DataSet ds = new DataSet();
            ds = ws.YazicilariListele(islemYapilanDepoNo.ToString(), "ETIKET");
            DataTable dt = ds.Tables[0];
            cmbYazicilar2.Items.Clear();
            DataRow dr;
            if (dt == null) return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    cmbYazicilar2.Items.Add(dr["YAZICI"].ToString());
                }
            }

            if (cmbYazicilar2.Items.Count > 0) cmbYazicilar2.SelectedIndex = 0;

            // The user's default printer replaces the first-entry default only on an exact string
            // match; otherwise the first printer stays selected.
            if (frmTerminalGiris.kullaniciVarsayilanEtiketYazici != "")
            {
                for (int i = 0; i < cmbYazicilar2.Items.Count; i++)
                {
                    if (frmTerminalGiris.kullaniciVarsayilanEtiketYazici == cmbYazicilar2.Items[i].ToString())
                    {
                        cmbYazicilar2.SelectedIndex = i;
                        break;
                    }
                }
            }
        }


        /// <summary>
        /// Single proxy shared by every method here; Load sets its Url before the data calls that
        /// follow the connection test.
        /// </summary>
        private WS.WSOtomasyon.WebService ws = new WS.WSOtomasyon.WebService();
        /// <summary>
        /// Set to 1 by EvrakDetayYukle when any loaded row is locked; nothing in this file resets
        /// it to 0.
        /// </summary>
        public int evrakKilitlimi = 0;
        public int sto_detay_takip = 0; //Secilen stok detaylı takipli ise Fifo ile adrese göre sayım yapılsssın diye
        /// <summary>
        /// Parsed in EvrakDetayYukle from the part of cmbDepo text before ";", with 1 as the
        /// fallback, and passed to the printer and next-number lookups.
        /// </summary>
        public int islemYapilanDepoNo = 0;//Sırt Plasiyeri Stok Aktarım Kullanıcısı gibi  kullanıcıların birden fazla depodan giriş çıkış yapabilmesi için
        //dah önceki mantık kullanıcının varsayılan depo kaydını baz alıyordu.fakat artık kullanıcının yetkili olduğu
        //tüm depolardan işlem yapması isteniyor

        public float cevrim = 1;
        /// <summary>
        /// tip and cins are copied from gelenTip and gelenCins in Load and passed on to
        /// EvrakDetayYukle.
        /// </summary>
        public bool stokBulundumu = false;
        public bool yeniEvrakmi = true;
        public int tip = 0;
        public int cins = 0;
        /// <summary>
        /// Given a new GUID in Load only while empty, so it keeps one value for the life of the
        /// form instance.
        /// </summary>
        private string MbtTakipNoAna = "";

        private bool uniqueEtiketMi = false;
        private string uniqueEtiketBarkodu = "";
        private string kutuMiktari = "1";
        private string etiketDepoNo = "0";
        private string etiketAdresKodu = "";
        private string etiketAdrestekiMiktar = "0";
        private bool fifoVarmi = false;
        private string fifoTipi = "";
        private string secilenSatirID = "0";
        private string secilenSatirNo = "0";
        private string secilenMiktar = "0";
        public string secilenGuid = "";
        private string secilenStokKodu = "";
        private string secilenDetayTakip = "0";

        public string secilenPartiKodu = "";
        public string secilenLotNo = "";

        public string cari_temsilci_kodu = "";

        private string secilenMusteriKodu = "";
        private string secilenAdresNo = "0";
        private string secilenPlasiyerKodu = "";
        private string secilenSorumlulukMerkezi = "";

        /// <summary>
        /// Gates leaving tab 0: a sequence number and a selected warehouse are required before
        /// other tabs are used.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Setting SelectedIndex here re-enters this handler with index 0, where no
            // tab-specific work runs.
            if (txtEvrakSira.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                return;
            }

            // Returns without moving back, so the lock and date checks below are skipped while no
            // warehouse is chosen.
            if (cmbDepo.SelectedIndex < 0)
            {
                cmbDepo.Focus();
                return;
            }

            if (tabControl1.SelectedIndex == 1)
            {
                txtBarkod.Focus();
            }

            if (tabControl1.SelectedIndex == 2)
            {
                // The detail list is reloaded on each visit so rows added on the entry tab appear.
                EvrakDetayYukle(tip, cins);
            }

            if (tabControl1.SelectedIndex == 3)
            {

                txtStokKoduArama.Focus();
            }

            // Runs after the tab-specific focus or reload, and may send the user back to tab 0.
            if (tabControl1.SelectedIndex>0)
            {
                                
                EvrakKilitKontrolIslemleri();
            }
        }

        /// <summary>
        /// First asks the service whether the current document is locked, then checks the document
        /// date against the EVRAKGUNSAYISI day limit. Either failure shows a warning and returns to
        /// tab 0.
        /// </summary>
        private void EvrakKilitKontrolIslemleri()
        {
            //KİLİTLİYSE
            if
                (ws.EvrakKilitlimi("sth_kilitli", "STOK_HAREKETLERI", "WHERE sth_tip=" + gelenTip +
                        " and sth_cins=" + gelenCins +
                        " and sth_normal_iade=" + gelenNormalIade +
                        " and sth_evraktip=" + gelenEvrakTip +
                        " and sth_evrakno_seri='" + txtEvrakSeri.Text.Replace("'", "''") + "'" +
                        " and sth_evrakno_sira='" + txtEvrakSira.Text.Replace("'", "''") + "'"))
            {
                // The filter uses gelenTip, gelenCins, gelenNormalIade and gelenEvrakTip plus the
                // series and sequence, with single quotes doubled. A series typed as A'B is sent
                // as 'A''B'.
                MessageBox.Show("Girmiş olduğunuz bu evrak kilitlidir. İşlem Yapamazsınız!!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

                tabControl1.SelectedIndex = 0;

                return;
            }

            //Seçilen Günden önceki günlerden işlem etmemek gerekliyse
            int iki_tarih_gun_farki_tersine = 0;
            // Holds the EVRAKGUNSAYISI limit; when the value is zero or negative, the check below
            // never fires.
            int evrak_gun_sayisi = 0;

            //İKİ TARİH ARASINDAKİ GÜN FARKI BULUNUR
            iki_tarih_gun_farki_tersine = SistemIslemleri.ikiGunFarkiCSharp(System.DateTime.Today, dtEvrakTarihi.Value);

            // int.Parse throws if the stored parameter is not an integer.
            evrak_gun_sayisi = int.Parse(SistemIslemleri.degerBosIse(ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.EVRAKGUNSAYISI.ToString(), "-1"), "0"));

            // The comparison is strict: with a limit of 20, a difference of 20 passes and 25 shows
            // the warning.
            if (evrak_gun_sayisi > 0 && iki_tarih_gun_farki_tersine > evrak_gun_sayisi) //Parametre de -> hervakın 20 gün sayısı okunup bu gün sayısı ile iki tarih arasındaki gün sayısı karşılaştırılır
            {
                MessageBox.Show("Seçili evrakta Evrak Gun Sayısı : " + evrak_gun_sayisi + " günden geriye olamaz. !!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

                tabControl1.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Order matters here: connection test, URL, lists, series, number, detail load, header
        /// unlock, then the label and printer lists.
        /// </summary>
        private void FrmTerminalFasonGirisCikis_Load(object sender, System.EventArgs e)
        {
            // On failure the form closes before any call through ws is made.
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                this.Close();
                return;
            }

            if (MbtTakipNoAna == "")
            {
                MbtTakipNoAna = System.Guid.NewGuid().ToString();
            }
            
            // Label printing stays available with either the label-print permission or the
            // supervisor permission.
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnEtiketBasimEvragi.Enabled = true;//Eğer etiket yazdırma butonu pasifse, benim sipari>Etiket Yazdırma butonunda görünmesin
            }
            else
            {
                btnEtiketBasimEvragi.Enabled = false;
            }

            yeniEvrakmi = true;

            // The address field is cleared either way; it can only be typed into when dynamic
            // warehouses are active.
            if (frmTerminalGiris.dinamikDepoAktif == false)
            {
                txtAdresKodu.Text = "";
                txtAdresKodu.Enabled = false;
            }
            else
            {
                txtAdresKodu.Text = "";
                txtAdresKodu.Enabled = true;
            }

            // Must precede every ws call below, so they all reach the server chosen at login.
            ws.Url = frmTerminalGiris.WebServisUrl;

            tip = gelenTip;
            cins = gelenCins;

            DepolariYukle();

            PlasiyerleriYukle();

            SorumlulukMerkezleriYukle();

            // Series choice: with the terminal-based flag, the prefix plus user name is used, else
            // "M" plus terminal number (terminal 7 gives "M7"). Without the flag, the prefix plus
            // user name is used; with no prefix, the service's last series is used. When a default
            // dispatch series exists and girisCikisTipi is "C", that default is used instead.
            string evrakSeri="";
            if(frmTerminalGiris.seriNoElterminalineGoremi == true) //Elterminalin seri tanımlanmadı sadece M+Elterminalno verilmiş ise O hareketler için belirlenen seri geçerli olsun
            {                                                   //Çünkü Bu elterminallerden hareket yapan sevkiyatcı aynı elterminallerden genel stok girişi sayımı yapmasun 
                if (frmTerminalGiris.EVRAKSERIONEK != "")          //Fakat aynı elterminallerde belirlenen seri 20 ile başlıyorsa(Sevk) stok giriş için geçerli olsun gibi bir kullanım senaryosu var
                {
                    evrakSeri = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
                }
                else
                {
                    evrakSeri = "M" + frmTerminalGiris.terminalNo;
                }                
            }
            else
            {
                if (frmTerminalGiris.EVRAKSERIONEK != "")
                {
                    evrakSeri = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
                }
                else
                {
                    //İlk Evrak Serisi M ile Başlayacak ve Terminalno istemeyecek
                    if (frmTerminalGiris.seriNoElterminalineGoremi == true) evrakSeri = "M" + frmTerminalGiris.terminalNo;
                    else
                    {

                        if (frmTerminalGiris.CIKISIRSALIYESIVARSAYILANSERI == "")
                        {//Sonraki seri hangisinden başlayacaksa ona görevleme yap
                            // islemYapilanDepoNo has not yet been parsed from cmbDepo during this
                            // Load; EvrakDetayYukle does that further down.
                            evrakSeri = ws.SonStokHarEvrakSeri(islemYapilanDepoNo.ToString(), gelenCins, gelenTip, gelenEvrakTip);
                        }
                        else
                        {


                            //GİRİŞ vey sayılanSERİLERDEN sonra kullanılanı oku
                            //20 ygl R evraklarına tekrar sayım yapabilmek için bu if korundu.Misal seri değiştiğinde eskisi 
                            //inernaldan siliniyor fakat 20 serisinin altında sanal olduğu için internalda silinmiyor tekrar acık olanı üzerine saysın diye bunu korudum
                            if (girisCikisTipi == "C")
                            {
                                evrakSeri = frmTerminalGiris.CIKISIRSALIYESIVARSAYILANSERI;
                            }
                            else
                            {
                                evrakSeri = ws.SonStokHarEvrakSeri(islemYapilanDepoNo.ToString(), gelenCins, gelenTip, gelenEvrakTip);
                            }
                        }
                    }

                }
            }

            txtEvrakSeri.Text = evrakSeri;

            Int32 sonEvrakNo;
            // Takes the highest number for this series across all warehouses and adds one, so a
            // last number of 41 gives 42. btnYeniFis_Click instead asks per warehouse.
            sonEvrakNo = ws.SonStokHarEvrakNoDeposuz(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip) + 1;
            txtEvrakSira.Text = sonEvrakNo.ToString();
            dtEvrakTarihi.Value = System.DateTime.Today;

            // Also sets islemYapilanDepoNo from the selected warehouse, which YazicilarStok relies
            // on below.
            EvrakDetayYukle(tip, cins);

            // Runs after the detail load so the header stays editable for the new number, even if
            // that load found rows and locked it.
            EvrakUstBilgiKilitAc();

            EtiketTipleri();
            Yazicilar();

            // These fill cmbEtiketTipi2 and cmbYazicilar2.
            EtiketTipleriStok();
            YazicilarStok();
            txtEvrakSeri.Focus();
        }

        /// <summary>
        /// Re-enables the header fields that EvrakUstBilgiKilitle disables, so the warehouse, date,
        /// series and number can be edited for a new document.
        /// </summary>
        private void EvrakUstBilgiKilitAc()
        {         
            cmbDepo.Enabled = true;
            txtMusteriKodu.Enabled = true;
            dtEvrakTarihi.Enabled = true;
            txtEvrakSeri.Enabled = true;
            txtEvrakSira.Enabled = true;
        }

        /// <summary>
        /// Selects the warehouse whose entry starts with depoNo plus ";" and leaves the selection
        /// unchanged when none match. It then fixes the date and disables the header so rows are
        /// added to the loaded document as saved.
        /// </summary>
        private void EvrakUstBilgiKilitle(string depoNo, System.DateTime sayimTarihi, int tipi, int cinsi)
        {
            //Önceki evraka sayım yaparken depo bilgisi eski evrakın depo bilgisine göre değişiyordu
            //Ben yeni bir evrak numarası üretilmediği sürece eski evrakın üzerine sayım yapmayı planladığım için
            //Depo bilgisini özellikle değiştirmiyorum

            for (int i = 0; i < cmbDepo.Items.Count; i++)
            {
                // The ";" suffix keeps depot 3 from matching an entry beginning "30;".
                if (cmbDepo.Items[i].ToString().StartsWith(depoNo.ToString() + ";"))
                {
                    cmbDepo.SelectedIndex = i;
                    break;
                }
            }

            txtMusteriKodu.Enabled = false;//Cari kodu belgeno yu içeriyor bu fişe manuel olarakta cari kodu girilecek
            //fakat depo stoklu deposu cariden alındığından ötürüde cariyi belge nosuna kaydediyoruz
            dtEvrakTarihi.Value = sayimTarihi;

            cmbDepo.Enabled=false;
            dtEvrakTarihi.Enabled=false;
            txtEvrakSeri.Enabled=false;
            txtEvrakSira.Enabled=false;
        }

        /// <summary>
        /// Reads the warehouse number from cmbDepo, fetches the document's rows and lists them in
        /// lvListeUstBilgi. For each row it also copies the customer, document number and date into
        /// the header and locks it, so the last row's values are the ones left showing.
        /// </summary>
        private void EvrakDetayYukle(int Tipi, int Cinsi)
        {
            DataSet dtMmKarMarDEBELg = new DataSet();
            string depoDegeri = cmbDepo.Text;

            string[] depoNoIcinParcalar=depoDegeri.Split(';');
            string islemYapilanDepoNo_="1";
            try
            {
                // For example "5;Ana Depo" gives 5; empty or non-numeric text falls into the catch
                // and gives 1.
                islemYapilanDepoNo_= depoNoIcinParcalar[0];
                islemYapilanDepoNo = int.Parse(islemYapilanDepoNo_);
            }
            catch
            {
                islemYapilanDepoNo = 1; //Eğer depolar cmbDepu yüklenmemiş ise
            }

            // The query uses the series and sequence text as typed, with the given type and kind
            // plus gelenEvrakTip and gelenNormalIade.
            dtMmKarMarDEBELg = ws.StokHarGetir(txtEvrakSeri.Text, txtEvrakSira.Text, Tipi.ToString(), Cinsi.ToString(),gelenEvrakTip,gelenNormalIade);

            DataTable dtbl = dtMmKarMarDEBELg.Tables[0];

            // Cleared before the null check, so a missing table leaves an empty list.
            lvListeUstBilgi.Items.Clear();

            string depoNo="";
            DateTime sayimTarihi = System.DateTime.Today;

            if (dtbl == null) return;

            for (int i = 0; i < dtbl.Rows.Count; i++)
            {
                DataRow dr = dtbl.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    ListViewItem mm = new ListViewItem(dr["sth_RECno"].ToString());
                    mm.SubItems.Add(dr["sth_stok_kod"].ToString());
                    mm.SubItems.Add(dr["sto_isim"].ToString());
                    
                    depoNo = dr["sth_giris_depo_no"].ToString();
                    txtMusteriKodu.Text = dr["sth_cari_kodu"].ToString();
                    txtBelgeNo.Text = dr["sth_belge_no"].ToString();

                    string kilitlimi = dr["sth_kilitli"].ToString();
                    // bool.Parse expects "True" or "False"; any other text throws.
                    if (bool.Parse(kilitlimi) == true)
                    {
                        evrakKilitlimi = 1;
                    }

                    // The date text is parsed with the device's current culture.
                    sayimTarihi = System.DateTime.Parse(dr["sth_tarih"].ToString());

                    // Any loaded row locks the header, so a document with rows cannot have its
                    // warehouse or date changed here.
                    EvrakUstBilgiKilitle(depoNo, sayimTarihi, tip, cins);

                    // Quantities stored in another unit are divided by that unit's coefficient,
                    // whose sign is dropped first. Pointer 2 with coefficient -12 and quantity 24
                    // shows 2. A zero coefficient gives Infinity, since this is double division.
                    if (dr["sth_birim_pntr"].ToString() != "1")
                    {
                        string katsayistring = "sto_birim" + dr["sth_birim_pntr"].ToString() + "_katsayi";
                        double katsayi = double.Parse(ws.stokKolonOku(dr["sth_stok_kod"].ToString(), katsayistring));
                        if (katsayi < 0) katsayi = -1 * katsayi;
                        double miktar2=double.Parse(dr["sth_miktar"].ToString()) / katsayi;
                        mm.SubItems.Add(miktar2.ToString());
                    }
                    else
                    {
                        mm.SubItems.Add(dr["sth_miktar"].ToString());
                    }

                    // SubItem order must match the list columns: record number, code, name,
                    // quantity, batch, lot, row number, GUID.
                    mm.SubItems.Add(dr["sth_parti_kodu"].ToString());
                    mm.SubItems.Add(dr["sth_lot_no"].ToString());
                    mm.SubItems.Add(dr["sth_satirno"].ToString());
                    mm.SubItems.Add(dr["sth_Guid"].ToString());
                    lvListeUstBilgi.Items.Add(mm);
                }
            }
        }

        /// <summary>
        /// Builds the warehouse list from the cached Terminal_Depolar list, selects the user's
        /// default warehouse, and otherwise selects the first entry.
        /// </summary>
        private void DepolariYukle()
        {
            cmbDepo.Items.Clear();

            
            for (int i = 0; i < Terminal_Depolar.depolistesi.Count; i++)
            {
                cmbDepo.Items.Add(Terminal_Depolar.depolistesi[i].dep_dizi);
            }


            for (int i = 0; i < cmbDepo.Items.Count; i++)
            {
                //Sadece seri numarası datasındaki özelliği üzerinden cihaza tanımlanmırştır
                if (cmbDepo.Items[i].ToString().StartsWith(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";"))
                {
                    cmbDepo.SelectedIndex = i;
                    break;
                }
            }

            if (cmbDepo.SelectedIndex < 0) cmbDepo.SelectedIndex = 0;
        }

        /// <summary>
        /// Lists salespeople as "code;name" and selects the first entry containing
        /// cari_temsilci_kodu followed by ";".
        /// </summary>
        private void PlasiyerleriYukle()
        {
            DataSet ds = new DataSet();
            ds = ws.CariPersonelleri();
            DataTable dt = ds.Tables["CARI_PERSONEL_TANIMLARI"];
            cmbPlasiyer.Items.Clear();
            DataRow row;
            if (dt == null) return;
            for (Int32 i = 0; i < dt.Rows.Count; i++)
            {
                row = dt.Rows[i];
                if (row.RowState != DataRowState.Deleted)
                {
                    cmbPlasiyer.Items.Add(row["cari_per_kod"].ToString() + ";" + row["cari_per_tam_adi"].ToString());
                }
            }
            for (Int32 i = 0; i < cmbPlasiyer.Items.Count; i++)
            {
                // Contains, not StartsWith, so the match may fall inside a name; with an empty
                // cari_temsilci_kodu, ";" matches the first entry.
                if (cmbPlasiyer.Items[i].ToString().Contains(cari_temsilci_kodu + ";"))
                {
                    cmbPlasiyer.SelectedIndex = i;
                    break;
                }
            }
            if (cmbPlasiyer.SelectedIndex < 0 && cmbPlasiyer.Items.Count > 0) cmbPlasiyer.SelectedIndex = 0;
        }

        /// <summary>
        /// Lists responsibility centers as "code;name" and selects the one whose code starts with
        /// the user's default warehouse number followed by ";".
        /// </summary>
        private void SorumlulukMerkezleriYukle()
        {
            DataSet ds = new DataSet();
            ds = ws.SorumlulukMerkezleri();
            DataTable dt = ds.Tables["SORUMLULUK_MERKEZLERI"];
            cmbSorumlukMerkezi.Items.Clear();
            DataRow row;
            if (dt == null) return;
            for (Int32 i = 0; i < dt.Rows.Count; i++)
            {
                row = dt.Rows[i];
                if (row.RowState != DataRowState.Deleted)
                {
                    cmbSorumlukMerkezi.Items.Add(row["som_kod"].ToString() + ";" + row["som_isim"].ToString());
                }
            }
            for (Int32 i = 0; i < cmbSorumlukMerkezi.Items.Count; i++)
            {
                if (cmbSorumlukMerkezi.Items[i].ToString().StartsWith(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";"))
                {
                    cmbSorumlukMerkezi.SelectedIndex = i;
                    break;
                }
            }
            if (cmbSorumlukMerkezi.SelectedIndex < 0 && cmbSorumlukMerkezi.Items.Count > 0) cmbSorumlukMerkezi.SelectedIndex = 0;
        }

        /// <summary>
        /// Same selection rules as DepolariYukle, but reads the "DEPOLAR" table from the service
        /// and builds "dep_no;dep_adi" entries.
        /// </summary>
        private void DepolariYukle_()
        {
            DataSet ds = new DataSet();
            ds = ws.DepoListesi();
            DataTable dt = ds.Tables["DEPOLAR"];
            cmbDepo.Items.Clear();
            DataRow row;
            if (dt == null) return;
            for (Int32 i = 0; i < dt.Rows.Count; i++)
            {
                row = dt.Rows[i];
                if (row.RowState != DataRowState.Deleted)
                {
                    cmbDepo.Items.Add(row["dep_no"].ToString() + ";" + row["dep_adi"].ToString());
                }
            }
            for (Int32 i = 0; i < cmbDepo.Items.Count; i++)
            {
                if (cmbDepo.Items[i].ToString().StartsWith(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";"))
                {
                    //Sadece seri numarası datasındaki özelliği üzerinden cihaza tanımlanmırştır
                    cmbDepo.SelectedIndex = i;
                    break;
                }
            }
            if (cmbDepo.SelectedIndex < 0) cmbDepo.SelectedIndex = 0;
        }

        /// <summary>
        /// Toggles the Windows CE software input panel on and off.
        /// </summary>
        private void pictureKlavye_Click(object sender, System.EventArgs e)
        {
            if (inputPanel1.Enabled == true) inputPanel1.Enabled = false;
            else
            {
                inputPanel1.Enabled = true;
            }
        }

        private void pictureKapat_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Steps back one number and reloads. Text "0" becomes -1 and is reset to 1, while "1"
        /// becomes 0 and stays. Non-numeric text makes Int32.Parse throw.
        /// </summary>
        private void btnFisNoGeri_Click(object sender, System.EventArgs e)
        {
            if (txtEvrakSira.Text == "") return;

            Int32 no = 0;
            no = Int32.Parse(txtEvrakSira.Text);
            no--;
            if (no < 0) no = 1;
            txtEvrakSira.Text = no.ToString();

            EvrakDetayYukle(tip, cins);

            yeniEvrakmi = false;
        }

        /// <summary>
        /// Asks for the next number within the current series and warehouse, then unlocks the
        /// header. The detail list is not reloaded here; that happens on tab 2 or when the sequence
        /// field loses focus.
        /// </summary>
        private void btnYeniFis_Click(object sender, System.EventArgs e)
        {
            txtCariKodu.Text = "";
            Int32 sonEvrakNo;
            sonEvrakNo = ws.SonStokHarEvrakNo(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip, islemYapilanDepoNo) + 1;
            txtEvrakSira.Text = sonEvrakNo.ToString();

            EvrakUstBilgiKilitAc();
        }

        /// <summary>
        /// No upper bound: numbers past the last saved document load an empty list.
        /// </summary>
        private void btnFisNoIleri_Click(object sender, System.EventArgs e)
        {
            if (txtEvrakSira.Text == "") return;
            Int32 no = 0;
            no = Int32.Parse(txtEvrakSira.Text);
            no++;
            txtEvrakSira.Text = no.ToString();

            EvrakDetayYukle(tip, cins);

            yeniEvrakmi = false;
        }

        /// <summary>
        /// An empty sequence keeps focus in the field; any other value reloads the detail list for
        /// that number.
        /// </summary>
        private void txtEvrakSira_LostFocus(object sender, System.EventArgs e)
        {
            if (txtEvrakSira.Text == "")
            {
                txtEvrakSira.Focus();
                return;
            }
            EvrakDetayYukle(tip, cins);
        }

        /// <summary>
        /// Enter with a barcode looks up the item by "BARKOD"; Enter on an empty field only
        /// refocuses it.
        /// </summary>
        private void txtBarkod_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                if (txtBarkod.Text != "")
                {
                    StokBilgileriniYukle("BARKOD", txtBarkod.Text);
                }
                else
                {
                    txtBarkod.Focus();
                }
            }
        }

        /// <summary>
        /// Same as the barcode handler, but the lookup key is "STOKKODU".
        /// </summary>
        private void txtStokKodu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                if (txtStokKodu.Text != "")
                {
                    StokBilgileriniYukle("STOKKODU", txtStokKodu.Text);
                }
                else
                {
                    txtStokKodu.Focus();
                }
            }
        }

    }

}
