/*
 * Loads stock details for the depot-to-depot transfer screen from a scanned barcode, a stock code,
 * a semicolon-separated label or a terazi label. It fills the form's boxes and the per-line state
 * that the add step reads: cevrim, sto_detay_takip, the unique-label fields and stokBulundumu.
 * StokBilgileriniYukle first checks the service connection and, in dynamic-depot mode, the scanned
 * address. It then parses the input, queries the web service `ws` and branches on the label type,
 * the FIFO setting and the item's tracking mode, sometimes opening modal dialogs and calling Ekle
 * directly. EvrakBaslangicDegerleri is the reset it falls back to when input is rejected, clearing
 * that state and putting focus where the next scan is expected.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.IO.Ports;
namespace WS
{
    public partial class frmTerminalKontrolluDepolarArasiSevk : Form
    {
        #region M E T O D L A R

        #region S t o k   B i l g i l e r i n i   Y ü k l e
        /// <summary>
        /// Tipi selects the lookup: "BARKOD" searches barcode definitions in the source depot, any
        /// other non-empty value searches stock cards, and an empty value skips the lookup so only
        /// the semicolon parsing runs. Results go into the text boxes and form fields rather than a
        /// return value.
        /// </summary>
        private void StokBilgileriniYukle(string Tipi, string StokKoduYadaBarkodu)
        {
            // When the service is unreachable, nothing is read or changed.
            if (Terminal_Islemler.WebServisBaglantiTesti() == false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }
            // In dynamic-depot mode an address must be scanned first, and focus goes back to the
            // address box so the next scan lands there.
            if (frmTerminalGiris.dinamikDepoAktif == true && txtAdresKodu.Text == "")
            {
                txtAdresKodu.Focus();
                MessageBox.Show("Dinamik Depo Aktif Olduğundan Adres Okutmadan Barkod okutamazsınız!!!!");
                return;
            }

            if (frmTerminalGiris.dinamikDepoAktif == true && txtAdresKodu.Text != "")
            {
                // The address is validated against the source depot (islemYapilanDepoNo), not the
                // target depot.
                if (ws.AdresKoduVarmi(txtAdresKodu.Text, islemYapilanDepoNo.ToString()) == false)
                {
                    txtAdresKodu.Focus();
                    MessageBox.Show("Okutmuş olduğunuz Adres Kayıtlı değildir!!!");
                    return;
                }
            }
            string StokKodu = StokKoduYadaBarkodu;
            bool AdresteStokYok = false;
            double AdresKontrolMiktari = 0;
            //--------------------------------------NOKTALI VİRGÜLLÜ BARKOD OKUTULDUĞUNDA-----------------------------------
            if (StokKodu.Contains(";") == true)
            {
                // Four fields are read as code;party;lot;quantity. For example, "A100;p7;3;25"
                // gives code A100, party P7 (upper-cased), lot 3 and quantity 25. cevrim and
                // sto_detay_takip are set to 1 and 2 directly, without reading the stock card.
                // This branch does not return, so the tracking query below and, for a non-empty
                // Tipi, the lookup still run.
                if (StokKodu.Split(';').Length == 4)//4 ALANLI BARKOD
                {
                    string[] BARKODDATA = StokKodu.Split(';');
                    string stokKodu = BARKODDATA[0];
                    txtStokAdi.Text = ws.stokAdiNe(stokKodu);
                    string _partiKodu = BARKODDATA[1].ToUpper();
                    string _lotNo = BARKODDATA[2];
                    string _miktar = BARKODDATA[3];
                    stokBulundumu = true;
                    txtStokKodu.Text = stokKodu;
                    txtPartiKodu.Text = _partiKodu;
                    txtLotNo.Text = _lotNo;
                    txtMiktar.Text = _miktar;
                    cevrim = 1;
                    sto_detay_takip = 2;
                    // The lot text must parse as an int. When no party/lot card exists for this
                    // code, party and lot, one is created and the whole scanned text is stored as
                    // a barcode for it.
                    if (ws.partiLotKartiVarmiStokKoduKontrol(stokKodu, _partiKodu, int.Parse(_lotNo)) == false)
                    {
                        ws.partiLotKaydet(stokKodu, _partiKodu, int.Parse(_lotNo));
                        ws.barkodKaydet(StokKodu, stokKodu, _partiKodu, _lotNo);
                    }
                }
                // Five fields are read as code;party;sequence;extra;quantity, and only the first,
                // second and fifth reach the form. The lot is fixed at "1" and no party/lot card
                // is created. The method returns at once with focus on the add button.
                if (StokKodu.Split(';').Length == 5)//5 ALANLI BARKOD
                {
                    string[] BARKODDATA = StokKodu.Split(';');
                    string stokKodu = BARKODDATA[0];
                    txtStokAdi.Text = ws.stokAdiNe(stokKodu);
                    string _partiKodu = BARKODDATA[1].ToUpper();
                    string _siraNo = BARKODDATA[2];
                    string _b = BARKODDATA[3];
                    string _miktar = BARKODDATA[4];
                    stokBulundumu = true;
                    txtStokKodu.Text = stokKodu;
                    txtPartiKodu.Text = _partiKodu;
                    txtLotNo.Text = "1";
                    txtMiktar.Text = _miktar;
                    cevrim = 1;
                    sto_detay_takip = 2;
                    btnEkle.Focus();
                    return;
                }
                // Reached for any semicolon input that is not five fields, this reads the tracking
                // mode of whatever code txtStokKodu now holds. Apostrophes are doubled so the code
                // can sit inside the quoted SQL literal. Modes "0" and "3" clear and lock the
                // party and lot boxes.
                string sto_detay_takipNEW = ws.tablodanVeriOku("sto_detay_takip", "STOKLAR", " WHERE sto_kod='" + txtStokKodu.Text.Replace("'", "''") + "'");
                if (sto_detay_takipNEW == "0" || sto_detay_takipNEW == "3")
                {
                    txtPartiKodu.Text = "";
                    txtLotNo.Text = "0";
                    txtPartiKodu.Enabled = false;
                    txtLotNo.Enabled = false;
                }
            }
            if (Tipi != "")
            {
                // stokBulundumu is cleared first, so a lookup that finds nothing leaves it false.
                stokBulundumu = false;
                bool teraziEtiketimi = false;
                double teraziEtiketimiMiktari = 0;
                string teraziBarkodunanStokKodu = "";
                // Terai label handling needs both a match against a defined label format and the
                // feature switched on in frmTerminalGiris.
                if (TeraziEtiketDogrulama.OkutulanEtiketSistemdeTeraziEtiketimiTanimlanmis(StokKoduYadaBarkodu) == true && frmTerminalGiris.teraziBarkoduUygulamasiVarmi == true)
                {
                    // Only 13-character labels are used. The first 7 characters become the code,
                    // and characters 8 to 12 give the quantity in thousandths: digits 01250 give
                    // 1.25. The label is then looked up as a barcode by its 7-character code.
                    if (StokKoduYadaBarkodu.Length == 13)
                    {
                        teraziEtiketimi = true;
                        teraziBarkodunanStokKodu = StokKoduYadaBarkodu.Substring(0, 7);
                        teraziEtiketimiMiktari = double.Parse(StokKoduYadaBarkodu.Substring(7, 5)) / 1000;
                        txtMiktar.Text = string.Format("{0:###.###}", teraziEtiketimiMiktari);
                        Tipi = "BARKOD";
                        StokKoduYadaBarkodu = teraziBarkodunanStokKodu;
                    }
                }
                // The table name picked below must match what the chosen call returns; if the set
                // lacks that table, dt is null and reading Rows throws.
                DataSet ds = new DataSet();
                if (Tipi == "BARKOD")
                {
                    ds = ws.BarkodtanStokGetir(StokKoduYadaBarkodu,islemYapilanDepoNo);
                }
                else
                {
                    ds = ws.StokGetir(StokKoduYadaBarkodu);
                }

                DataTable dt = new DataTable();
                if (Tipi == "BARKOD")
                {
                    dt = ds.Tables["BARKOD_TANIMLARI"];
                }
                else
                {
                    dt = ds.Tables["STOKLAR"];
                }
                // Only the first matching row is used.
                if (dt.Rows.Count > 0)
                {
                    DataRow red = dt.Rows[0];
                    if (Tipi == "BARKOD")
                        txtBarkod.BackColor = Color.LightGreen;
                    else
                        txtStokKodu.BackColor = Color.LightGreen;
                    // A row marked Deleted is passed over silently: nothing further is filled and
                    // no message appears.
                    if (red.RowState != DataRowState.Deleted)
                    {
                        stokBulundumu = true;

                        // UNIQUEETIKET "1" means the row carries its own label data. KUTUMIKTARI
                        // becomes both kutuMiktari and the quantity, and PALETNO goes into
                        // txtKoliNo. Any other value resets these label fields to their defaults.
                        if (red["UNIQUEETIKET"].ToString() == "1")
                        {
                            uniqueEtiketBarkodu = red["ETIKETBARKODU"].ToString();
                            kutuMiktari = red["KUTUMIKTARI"].ToString();
                            etiketDepoNo = red["DEPONO"].ToString();
                            etiketAdresKodu = red["ADRESKODU"].ToString();
                            etiketDepoNo= red["DEPONO"].ToString();
                            etiketAdrestekiMiktar = red["ADRESTEKIMIKTAR"].ToString();
                            txtKoliNo.Text = red["PALETNO"].ToString();
                            txtMiktar.Text = kutuMiktari;
                            txtAdresKodu.Focus();
                            uniqueEtiketMi = true;
                        }
                        else
                        {
                            uniqueEtiketBarkodu = "";
                            kutuMiktari = "1";
                            etiketDepoNo = "0";
                            etiketAdresKodu = "";
                            etiketAdrestekiMiktar = "0";
                            txtKoliNo.Text = "1";
                            txtMiktar.Enabled = true;
                            uniqueEtiketMi = false;
                        }
                        // For a unique label in dynamic-depot mode, the code, party and lot boxes
                        // are locked and the quantity comes from the label's stock at the scanned
                        // address. A first array item of "-1" means the label is not at that
                        // address. UEMIKTARKAPALIDEPOLARARASISEVK decides whether the quantity
                        // stays editable.
                        if (uniqueEtiketMi == true && frmTerminalGiris.dinamikDepoAktif == true)
                        {
                            txtStokKodu.Enabled = false;
                            txtPartiKodu.Enabled = false;
                            txtLotNo.Enabled = false;
                            string[] adrestekiMiktar = ws.UniqueEtiketAdrestekiMiktar(uniqueEtiketBarkodu, islemYapilanDepoNo.ToString(), txtAdresKodu.Text);
                            if (adrestekiMiktar[0] == "-1")
                            {
                                MessageBox.Show(uniqueEtiketBarkodu + " Numaralı etiket " + txtAdresKodu.Text + " Adresinde bulunamadı!!!");
                                EvrakBaslangicDegerleri();
                                return;
                            }
                            else
                            {
                                txtMiktar.Text = adrestekiMiktar[1];
                                txtMiktar.Enabled = !frmTerminalGiris.UEMIKTARKAPALIDEPOLARARASISEVK;
                            }
                        }
                        else
                        {
                            // Every other case unlocks all four entry boxes, undoing a lock left
                            // by an earlier unique-label scan.
                            txtStokKodu.Enabled = true;
                            txtPartiKodu.Enabled = true;
                            txtLotNo.Enabled = true;
                            txtMiktar.Enabled = true;
                        }
                        if (uniqueEtiketMi == true)
                        {
                            // A unique label may be read only once in the current document,
                            // matched by series, sequence, document type, direction and source
                            // depot.
                            if (ws.UniqueEtiketEvraktaDahaOnceOkutulmusmu(uniqueEtiketBarkodu, txtEvrakSeri.Text, txtEvrakSira.Text, evrakTipi, girisCikisTipi, islemYapilanDepoNo.ToString(), "") == true)
                            {
                                MessageBox.Show("Okutulan Uniuqe Etiket tekrar okutulamaz.\nEtiket kaydedilmeyecektir.");
                                EvrakBaslangicDegerleri();
                                txtBarkod.Focus();
                                return;
                            }
                        }
                        // With this setting on, any item found through this path that is not a
                        // unique label is rejected and the entry is reset.
                        if (uniqueEtiketMi == false && DEPOSEVKUNIQUEETIKETOKUTMAZORUNLU == true)
                        {
                            MessageBox.Show("Unique Etiket Okutmadan Manuel İşlem yapamazsınız!!!");
                            stokBulundumu = false;
                            EvrakBaslangicDegerleri();
                            // EvrakBaslangicDegerleri has already set focus; this then marks the
                            // entry box that matches how the item was entered.
                            if (Tipi == "BARKOD")
                            {
                                if (frmTerminalGiris.dinamikDepoAktif == true)
                                {
                                    txtAdresKodu.SelectAll();
                                    txtAdresKodu.Focus();
                                }
                                else
                                {
                                    txtBarkod.BackColor = Color.Red;
                                    txtBarkod.SelectAll();
                                    txtBarkod.Focus();
                                }
                            }
                            else
                            {
                                txtStokKodu.BackColor = Color.Red;
                                txtStokKodu.SelectAll();
                                txtStokKodu.Focus();
                            }
                            return;
                        }
                        // The name shown is sto_uretici_kodu and sto_isim joined by a space.
                        txtStokKodu.Text = red["sto_kod"].ToString();
                        txtStokAdi.Text = red["sto_uretici_kodu"].ToString() + " " + red["sto_isim"].ToString();
                        // The FIFO dialogs exchange data through static fields. The depot and
                        // stock code are set before ShowDialog, and the chosen address, quantity,
                        // party and lot are read after it closes. Both FIFO branches return,
                        // skipping the unit and tracking setup below.
                        if (fifoVarmi == true)
                        {
                            if (fifoTipi == "TEDARIK")
                            {                                
                                DinamikDepo.frmTerminalFifoTedarikci.fifoDepo = islemYapilanDepoNo.ToString();
                                DinamikDepo.frmTerminalFifoTedarikci.fifoStokKodu = txtStokKodu.Text;
                                DinamikDepo.frmTerminalFifoTedarikci ftf = new DinamikDepo.frmTerminalFifoTedarikci();
                                ftf.ShowDialog();
                                txtAdresKodu.Text = DinamikDepo.frmTerminalFifoTedarikci.fifoAdresKodu;
                                txtMiktar.Text = DinamikDepo.frmTerminalFifoTedarikci.fifoMktar;
                                txtPartiKodu.Text = DinamikDepo.frmTerminalFifoTedarikci.fifoPartiKodu;
                                txtLotNo.Text = DinamikDepo.frmTerminalFifoTedarikci.fifoLotNo;
                                // An empty or "0" quantity leaves the line for manual entry with
                                // focus on quantity. Any other value is added at once through
                                // Ekle.
                                if (DinamikDepo.frmTerminalFifoTedarikci.fifoMktar == "0" || DinamikDepo.frmTerminalFifoTedarikci.fifoMktar == "")
                                {
                                    txtMiktar.SelectAll();
                                    txtMiktar.Focus();
                                    DinamikDepo.frmTerminalFifoTedarikci.fifoAdresKodu = "";
                                    DinamikDepo.frmTerminalFifoTedarikci.fifoBarkodTek = "";
                                    DinamikDepo.frmTerminalFifoTedarikci.fifoDepo = "";
                                    DinamikDepo.frmTerminalFifoTedarikci.fifoLotNo = "";
                                    DinamikDepo.frmTerminalFifoTedarikci.fifoMktar = "";
                                    DinamikDepo.frmTerminalFifoTedarikci.fifoStokKodu = "";
                                }
                                else
                                {
                                    Ekle();
                                }
                                // Clearing the depot, code, address, barcode, lot and quantity
                                // statics keeps the next opening of the dialog from seeing this
                                // run's values.
                                DinamikDepo.frmTerminalFifoTedarikci.fifoAdresKodu = "";
                                DinamikDepo.frmTerminalFifoTedarikci.fifoBarkodTek = "";
                                DinamikDepo.frmTerminalFifoTedarikci.fifoDepo = "";
                                DinamikDepo.frmTerminalFifoTedarikci.fifoLotNo = "";
                                DinamikDepo.frmTerminalFifoTedarikci.fifoMktar = "";
                                DinamikDepo.frmTerminalFifoTedarikci.fifoStokKodu = "";
                                return;
                            }
                            // This dialog opens when fifoTipi is "SEVKIYAT" or when its shared
                            // fifoMktar is empty.
                            if (fifoTipi == "SEVKIYAT" || DinamikDepo.frmTerminalFifoSevkiyat.fifoMktar == "")
                            {
                                DinamikDepo.frmTerminalFifoSevkiyat.fifoDepo = islemYapilanDepoNo.ToString();
                                DinamikDepo.frmTerminalFifoSevkiyat.fifoStokKodu = txtStokKodu.Text;
                                DinamikDepo.frmTerminalFifoSevkiyat ftf = new DinamikDepo.frmTerminalFifoSevkiyat();
                                ftf.ShowDialog();
                                txtAdresKodu.Text = DinamikDepo.frmTerminalFifoSevkiyat.fifoAdresKodu;
                                txtMiktar.Text = DinamikDepo.frmTerminalFifoSevkiyat.fifoMktar;
                                txtPartiKodu.Text = DinamikDepo.frmTerminalFifoSevkiyat.fifoPartiKodu;
                                txtLotNo.Text = DinamikDepo.frmTerminalFifoSevkiyat.fifoLotNo;
                                txtBarkod.Text = DinamikDepo.frmTerminalFifoSevkiyat.fifoBarkodTek;
                                // Besides the entry boxes, the barcode and the etiket fields are
                                // filled from the dialog, so Ekle sees the chosen address and its
                                // quantity as label data.
                                etiketAdresKodu=DinamikDepo.frmTerminalFifoSevkiyat.fifoAdresKodu;
                                etiketDepoNo = DinamikDepo.frmTerminalFifoSevkiyat.fifoDepo;
                                etiketAdrestekiMiktar = DinamikDepo.frmTerminalFifoSevkiyat.fifoMktar;

                                // Only "0" stops the automatic add here; any other text, including
                                // empty, goes to Ekle.
                                if (DinamikDepo.frmTerminalFifoSevkiyat.fifoMktar == "0")
                                {
                                    txtMiktar.SelectAll();
                                    txtMiktar.Focus();
                                    DinamikDepo.frmTerminalFifoSevkiyat.fifoAdresKodu = "";
                                    DinamikDepo.frmTerminalFifoSevkiyat.fifoBarkodTek = "";
                                    DinamikDepo.frmTerminalFifoSevkiyat.fifoDepo = "";
                                    DinamikDepo.frmTerminalFifoSevkiyat.fifoLotNo = "";
                                    DinamikDepo.frmTerminalFifoSevkiyat.fifoMktar = "";
                                    DinamikDepo.frmTerminalFifoSevkiyat.fifoStokKodu = "";
                                }
                                else
                                {
                                    Ekle();
                                }
                                DinamikDepo.frmTerminalFifoSevkiyat.fifoAdresKodu = "";
                                DinamikDepo.frmTerminalFifoSevkiyat.fifoBarkodTek = "";
                                DinamikDepo.frmTerminalFifoSevkiyat.fifoDepo = "";
                                DinamikDepo.frmTerminalFifoSevkiyat.fifoLotNo = "";
                                DinamikDepo.frmTerminalFifoSevkiyat.fifoMktar = "";
                                DinamikDepo.frmTerminalFifoSevkiyat.fifoStokKodu = "";
                                return;
                            }
                        }
                        // bar_birimpntr picks the unit. Unit 1 uses its own factor, while units 2
                        // to 4 multiply unit 1's factor by their own: factors 1 and 12 for unit 2
                        // give 12. Unknown values fall back to unit 1. The row must carry these
                        // columns, and the factors parse with the current culture.
                        if (((red["bar_birimpntr"]).ToString()) == "1")
                        {
                            lblBirimAdi.Text = red["sto_birim1_ad"].ToString();
                            txtCevrim.Text = (float.Parse(red["sto_birim1_katsayi"].ToString())).ToString();
                        }
                        else if (((red["bar_birimpntr"]).ToString()) == "2")
                        {
                            lblBirimAdi.Text = red["sto_birim2_ad"].ToString();
                            txtCevrim.Text = ((float.Parse(red["sto_birim1_katsayi"].ToString()) * float.Parse(red["sto_birim2_katsayi"].ToString()))).ToString();
                        }
                        else if (((red["bar_birimpntr"]).ToString()) == "3")
                        {
                            lblBirimAdi.Text = red["sto_birim3_ad"].ToString();
                            txtCevrim.Text = ((float.Parse(red["sto_birim1_katsayi"].ToString()) * float.Parse(red["sto_birim3_katsayi"].ToString()))).ToString();
                        }
                        else if (((red["bar_birimpntr"]).ToString()) == "4")
                        {
                            lblBirimAdi.Text = red["sto_birim4_ad"].ToString();
                            txtCevrim.Text = ((float.Parse(red["sto_birim1_katsayi"].ToString()) * float.Parse(red["sto_birim4_katsayi"].ToString()))).ToString();
                        }
                        else
                        {
                            lblBirimAdi.Text = red["sto_birim1_ad"].ToString();
                            txtCevrim.Text = (float.Parse(red["sto_birim1_katsayi"].ToString())).ToString();
                        }


                        // A zero factor becomes 1, and a negative one is made positive for cevrim:
                        // -12 gives 12, while the box still shows -12.
                        if (txtCevrim.Text == "0") txtCevrim.Text = "1";
                        cevrim = float.Parse(txtCevrim.Text) < 0 ? float.Parse(txtCevrim.Text) * -1 : float.Parse(txtCevrim.Text);
                        // sto_detay_takip must be an integer string; the branches below compare
                        // its text.
                        sto_detay_takip = int.Parse(red["sto_detay_takip"].ToString());
                        // Mode 0 has no party or lot. Today's source (K.D) and target (H.D) depot
                        // stock is shown, and focus moves to quantity.
                        if (red["sto_detay_takip"].ToString() == "0")//HİÇBİRİ
                        {
                            double DEPODAKİMİKTAR = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today);
                            double DestinasyonDEPODAKİMİKTAR = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilacakHedefDepo, DateTime.Today);
                            lblKaynakDepoMiktari.Text = "K.D: " + DEPODAKİMİKTAR;
                            lblHedefDepoMiktari.Text = "H.D: " + DestinasyonDEPODAKİMİKTAR;
                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            txtPartiKodu.Enabled = false;
                            txtLotNo.Enabled = false;
                            txtMiktar.SelectAll();
                            txtMiktar.Focus();
                        }
                        else if (red["sto_detay_takip"].ToString() == "1")//PARTİ
                        {
                            // Mode 1 is party only. A barcode with its own party code fills the
                            // box and moves on to quantity, and a barcode without one leaves focus
                            // where it was. A stock-code entry moves focus to the party box.
                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            if (AdresteStokYok == true)
                            {
                                txtMiktar.Text = AdresKontrolMiktari.ToString();
                            }
                            txtPartiKodu.Enabled = true;
                            txtLotNo.Enabled = false;
                            if (Tipi == "BARKOD")
                            {
                                if (red["bar_partikodu"].ToString() != "")
                                {
                                    txtPartiKodu.Text = red["bar_partikodu"].ToString();
                                    txtMiktar.SelectAll();
                                    txtMiktar.Focus();
                                }
                            }
                            else
                            {
                                txtPartiKodu.SelectAll();
                                txtPartiKodu.Focus();
                            }
                        }
                        else if (red["sto_detay_takip"].ToString() == "2")
                        {
                            // Mode 2 is party and lot, filled from the barcode the same way. It
                            // also shows the current depot stock and, when both boxes have text,
                            // the stock of that party and lot.
                            txtPartiKodu.Enabled = true;
                            txtLotNo.Enabled = true;
                            if (AdresteStokYok == true)
                            {
                                txtMiktar.Text = AdresKontrolMiktari.ToString();
                            }
                            if (Tipi == "BARKOD")
                            {
                                if (red["bar_partikodu"].ToString() != "")
                                {
                                    txtPartiKodu.Text = red["bar_partikodu"].ToString();
                                    txtLotNo.Text = red["bar_lotno"].ToString();
                                    txtMiktar.SelectAll();
                                    txtMiktar.Focus();
                                }
                            }
                            else
                            {
                                txtPartiKodu.SelectAll();
                                txtPartiKodu.Focus();
                            }
                            double DEPODAKİMİKTAR = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today);
                            lblDepodakiMiktar.Text = DEPODAKİMİKTAR.ToString();
                            double PARTİLİDEPODAKİMİKTAR = 0;
                            if (txtPartiKodu.Text != "" && txtLotNo.Text != "")
                            {
                                // This call uses tomorrow's date, while the other stock queries
                                // use today. Whatever was entered in the lot field must parse as
                                // an int, and an empty lot skips this query.
                                PARTİLİDEPODAKİMİKTAR = ws.fn_DepodakiPartiliMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today.AddDays(1), txtPartiKodu.Text, int.Parse(txtLotNo.Text));
                            }
                            lblPartiliMiktar.Text = PARTİLİDEPODAKİMİKTAR.ToString();
                        }
                        else if (red["sto_detay_takip"].ToString() == "3")//SERİ
                        {
                            // Mode 3 clears and locks party and lot, and handles the item through
                            // the shared serial lists, ending in Ekle either way.
                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            txtPartiKodu.Enabled = false;
                            txtLotNo.Enabled = false;
                            // With a recipe, the scanned barcode becomes one serial at the scanned
                            // address, added to the static list with quantity 1.
                            if (ws.UrunRecetesiVarmi(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtStokKodu.Text) == true)
                            {
                                Terminal_SeriListesi.stokKodu = txtStokKodu.Text;
                                Terminal_SeriListesi seri = new Terminal_SeriListesi();
                                seri.seriNumarasi = txtBarkod.Text;
                                seri.adresKodu = txtAdresKodu.Text;
                                Terminal_SeriListesi.okutulanSeriler.Add(seri);
                                Terminal_SeriListesi.okutulanMiktar = 1;
                                Ekle();
                            }
                            else
                            {
                                // Without a recipe, the bulk serial dialog opens seeded with the
                                // scanned barcode and a very large maximum, and the count it
                                // leaves in okutulanMiktar becomes the quantity.
                                frmTerminalSeriTopluGirisi.ilkOkutulanSeriNumarasi = txtBarkod.Text;
                                frmTerminalSeriTopluGirisi.islemYapilanDepoNo = islemYapilanDepoNo.ToString();
                                frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu.Text;
                                frmTerminalSeriTopluGirisi.maksimumMiktar = 999999999;
                                frmTerminalSeriTopluGirisi.girisCikisTipi = girisCikisTipi;
                                frmTerminalSeriTopluGirisi frm = new frmTerminalSeriTopluGirisi();
                                frm.ShowDialog();
                                txtMiktar.Text = Terminal_SeriListesi.okutulanMiktar.ToString();
                                Ekle();
                            }
                        }
                        else
                        {
                            // Any other mode only shows a message, and stokBulundumu stays true.
                            MessageBox.Show("Sistemimiz Henüz bağ bazında depo desteklememektedir. Özel Proje için arayabilirsiniz.");
                        }
                    }

                }
                else
                {
                    // When nothing matched, the form is reset and the entry box used is marked
                    // red.
                    stokBulundumu = false;
                    EvrakBaslangicDegerleri();
                    if (Tipi == "BARKOD")
                    {
                        txtBarkod.BackColor = Color.Red;
                        txtBarkod.SelectAll();
                        txtBarkod.Focus();
                    }
                    else
                    {
                        txtStokKodu.BackColor = Color.Red;
                        txtStokKodu.SelectAll();
                        txtStokKodu.Focus();
                    }
                    // Users with STOK_KARTI or SUPERVISOR set to 1 may open the new stock form. It
                    // opens non-modally, so this method ends without waiting for it.
                    if (Terminal_KullaniciYetkileri.STOK_KARTI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
                    {
                        if (MessageBox.Show("Okutulan Ürün Bulunamadı.\nStok Kartını tanımlamak ister misiniz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            frmTerminalYeniStok stok = new frmTerminalYeniStok();
                            stok.Show();
                        }
                    }
                }
            }
        }
        #endregion S t o k   B i l g i l e r i n i   Y ü k l e

        #region Ev ra k   Ba şl a ng ı ç   De ği ş k e n l e r
        /// <summary>
        /// Resets the line being entered so a new scan starts clean. cevrim returns to 1, the mode
        /// to 0, the label fields to no unique label, the lot to "0", koli to 1 and the quantity to
        /// "0"; uniqueEtiketMi and stokBulundumu end false.
        /// </summary>
        private void EvrakBaslangicDegerleri()
        {
            cevrim = 1;
            sto_detay_takip = 0;
            uniqueEtiketMi = false;
            uniqueEtiketBarkodu = "";
            kutuMiktari = "1";
            etiketDepoNo = "0";
            etiketAdresKodu = "";
            etiketAdrestekiMiktar = "0";
            txtBarkod.Text = "";
            txtStokKodu.Text = "";
            txtStokAdi.Text = "";
            txtPartiKodu.Text = "";
            txtLotNo.Text = "0";
            txtKoliNo.Text = "1";
            lblKaynakDepoMiktari.Text = "K.D:0";
            lblHedefDepoMiktari.Text = "H.D:0";
            // When varsayilanAdresDepoNoOlsun is set, the address boxes default to the source and
            // target depot numbers; otherwise they are emptied.
            if (frmTerminalGiris.varsayilanAdresDepoNoOlsun == true)
            {
                txtAdresKodu.Text = islemYapilanDepoNo.ToString();
                txtHedefAdresKodu.Text = islemYapilacakHedefDepo.ToString();
            }
            else
            {
                txtAdresKodu.Text = "";
                txtHedefAdresKodu.Text = "";
            }
            txtMiktar.Text = "0";
            stokBulundumu = false;
            uniqueEtiketMi = false;
            // Focus goes to the address box in dynamic-depot mode, and otherwise to the barcode
            // box, which is marked red.
            if (frmTerminalGiris.dinamikDepoAktif == true)
            {
                txtAdresKodu.SelectAll();
                txtAdresKodu.Focus();
            }
            else
            {
                txtBarkod.BackColor = Color.Red;
                txtBarkod.SelectAll();
                txtBarkod.Focus();
            }
            
        }
        #endregion Ev ra k   Ba şl a ng ı ç   De ği ş k e n l e r
        #endregion M E T O D L A R

        /// <summary>
        /// Editing txtCevrim runs no code; cevrim is recomputed from it only when a stock row is
        /// loaded.
        /// </summary>
        private void txtCevrim_TextChanged(object sender, EventArgs e)
        {

        }

       

    }
}
