/*
 * Validates one scanned line of a stock transfer between two warehouses, posts it as a stock
 * movement through the web service client ws, and records where the goods left and where they
 * arrived. Ekle runs its checks in a fixed order: connectivity, header fields, stock, addresses,
 * quantity and tracking data. It returns at the first failure with the offending control marked
 * red and focused. It then converts the quantity to the base unit and stops lines that would drive
 * stock negative, unless the NEGATIFIZINDEPO parameter of the source warehouse is non-empty. After
 * pricing and posting the line, it writes outgoing and incoming placement records, using form
 * fields and the static Terminal_SeriListesi as shared state. On success it clears the line fields
 * and relocks the header for the next scan.
 */
#region

using System;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace WS
{
    public partial class frmTerminalMillilestirme : Form
    {
        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL string literal built
        /// by concatenation; null gives an empty string. Example: A'B becomes A''B. Only text
        /// values go through it; the numeric parts of the update statements below are concatenated
        /// as they are.
        /// </summary>
        private static string SqlMetni(string deger)
        {
            return deger == null ? "" : deger.Replace("'", "''");
        }

        /// <summary>
        /// Handles one line entry from validation to placement. Nothing is posted until every check
        /// has passed. A failed check changes only the colour and focus it sets, so the operator
        /// can correct the field and call this again.
        /// </summary>
        private void
            Ekle()
        {
            // The service must answer first, since most later checks and the posting itself are
            // calls on ws.
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }
            // Source and target warehouse numbers must differ; the operator is sent back to the
            // header tab to pick another target.
            if (islemYapilanDepoNo ==
                islemYapilacakHedefDepo)
            {
                MessageBox.Show("İki Depo Aynı Görünüyor.");
                tabControl1.SelectedIndex = 0;
                cmbHedefDepo.Focus();
                return;
            }
            // Document series and sequence are both required; tab 0 holds these header fields, so
            // it is brought to the front before focusing.
            if (txtEvrakSeri.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                txtEvrakSeri.BackColor =
                    Color.Red;
                txtEvrakSeri.Focus();
                return;
            }
            if (txtEvrakSira.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                txtEvrakSira.BackColor =
                    Color.Red;
                txtEvrakSira.Focus();
                return;
            }
            // A unit must be chosen, because its position in the list later selects the conversion
            // factor applied to the quantity.
            if (cmbBirim.Text == "")
            {
                cmbBirim.Focus();
                cmbBirim.BackColor = Color.Red;
                return;
            }
            cmbBirim.BackColor = Color.Green;
            // A false stokBulundumu and an empty stock code both mean the barcode has not been
            // resolved to a stock card, and both send focus back to the barcode box.
            if (stokBulundumu == false)
            {
                txtBarkod.BackColor = Color.
                    Red;
                txtBarkod.Focus();
                return;
            }
            if (txtStokKodu.Text == "")
            {
                txtBarkod.BackColor = Color.
                    Red;
                txtBarkod.Focus();
                return;
            }
            // With dynamic addressing on, every tracking type except SERI needs a source address
            // that exists in the source warehouse and a target address that exists in the target
            // warehouse. For SERI lines the outgoing address comes with each scanned serial
            // instead.
            if (frmTerminalGiris.dinamikDepoAktif &&
                sto_detay_takip != (int)Terminal_StokDetayTakip.SERI)
            {
                if (txtAdresKodu.Text == "")
                {
                    txtAdresKodu.BackColor =
                        Color.Red;
                    txtAdresKodu.Focus();
                    return;
                }
                // A source address of X, in either case, skips the existence lookup; the same
                // value also skips the negative-stock comparisons further down.
                if (txtAdresKodu.Text.ToUpper() != "X")
                    if (ws.AdresKoduVarmi(txtAdresKodu.Text,
                        islemYapilanDepoNo.ToString()) == false)
                    {
                        txtAdresKodu.BackColor =
                            Color.Red;
                        txtAdresKodu.Focus();
                        return;
                    }
                txtAdresKodu.BackColor =
                    Color.LightGreen;
                // The target address has no X exception here: it must exist in the target
                // warehouse.
                if (txtHedefAdresKodu.Text ==
                    "")
                {
                    txtHedefAdresKodu.BackColor
                        =
                        Color.Red;
                    txtHedefAdresKodu.Focus();
                    return;
                }
                if (ws.AdresKoduVarmi(txtHedefAdresKodu.Text,
                    islemYapilacakHedefDepo.ToString()) == false)
                {
                    txtHedefAdresKodu.BackColor
                        =
                        Color.Red;
                    txtHedefAdresKodu.Focus();
                    return;
                }
                txtHedefAdresKodu.BackColor =
                    Color.LightGreen;
            }
            // Both warehouse combos need a selection; the earlier checks already used the
            // warehouse numbers held in fields.
            if (cmbHedefDepo.SelectedIndex
                <
                0)
            {
                cmbHedefDepo.Focus();
                return;
            }
            if (cmbKaynakDepo.SelectedIndex
                <
                0)
            {
                cmbKaynakDepo.Focus();
                return;
            }
            // An empty package number defaults to 1, because it is later passed through int.Parse
            // for every placement record.
            if (txtKoliNo.Text == "")
                txtKoliNo.Text = "1";
            if (txtMiktar.Text == "")
            {
                txtMiktar.BackColor =
                    Color.Red;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
                return;
            }
            // The entered quantity must be greater than 0 and at most 99999999 before unit
            // conversion. Text that is not a number makes double.Parse throw, and this method does
            // not catch it.
            if (double.Parse(txtMiktar.Text)
                <=
                0)
            {
                txtMiktar.BackColor = Color.
                    Red;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
                return;
            }
            if (double.Parse(txtMiktar.Text)
                >
                99999999)
            {
                txtMiktar.BackColor = Color.
                    Red;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
                return;
            }
            // Light green marks a field that has passed its checks, red one that has not.
            txtMiktar.BackColor = Color.
                LightGreen;
            // PARTI lines need only a party code.
            if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI)
            {
                if (txtPartiKodu.Text == "")
                {
                    txtPartiKodu.BackColor =
                        Color.Red;
                    txtPartiKodu.SelectAll();
                    txtPartiKodu.Focus();
                    return;
                }
                txtPartiKodu.BackColor = Color.
                    LightGreen;
            }
            else if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT ||
                     sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI)
            {
                // Reached for PARTI_LOT lines. These need a party code and a numeric lot number,
                // and the service must confirm a party/lot card for this stock code, party and
                // lot. A missing card marks the party code red.
                if (txtPartiKodu.Text == "")
                {
                    txtPartiKodu.BackColor =
                        Color.Red;
                    txtPartiKodu.SelectAll();
                    txtPartiKodu.Focus();
                    return;
                }
                if (txtLotNo.Text == "")
                {
                    txtLotNo.BackColor = Color.Red;
                    txtLotNo.SelectAll();
                    txtLotNo.Focus();
                    return;
                }
                if (
                    ws.StokPartiLotKartiVarmi(txtStokKodu.Text,
                        txtPartiKodu.Text,
                        int.Parse(txtLotNo.Text)) ==
                    false)
                {
                    txtPartiKodu.BackColor =
                        Color.Red;
                    txtPartiKodu.SelectAll();
                    txtPartiKodu.Focus();
                    return;
                }
                txtPartiKodu.BackColor = Color.
                    LightGreen;
                txtLotNo.BackColor = Color.
                    LightGreen;
            }
            else if (sto_detay_takip == (int)Terminal_StokDetayTakip.SERI)
            {
                // SERI lines loop until the scanned serials give a non-zero quantity. While the
                // shared serial list is empty, the bulk serial entry dialog opens for this stock
                // code to fill Terminal_SeriListesi. If the quantity is still zero, the operator
                // is asked whether to give up. No, the default button, repeats the loop; Yes
                // clears the line fields and leaves without posting.
                while (true)
                {
                    if (Terminal_SeriListesi.okutulanSeriler.Count ==
                        0)
                    {
                        frmTerminalSeriTopluGirisi.okutulacakStokKodu =
                            txtStokKodu.Text;
                        new frmTerminalSeriTopluGirisi
                            ().ShowDialog();
                    }
                    if (Terminal_SeriListesi.okutulanMiktar != 0)
                        break;
                    if (MessageBox.Show(
                            "Seçimiş olduğunuz üründe Seri Takibi var Seri Okuma yapmadınız\nVazgeçmek ister misiniz?",
                            "Soru",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.
                                Question,
                            MessageBoxDefaultButton.Button2) ==
                        DialogResult.Yes)
                    {
                        EvrakBaslangicDegerleri();
                        return;
                    }
                }
            }
            if (uniqueEtiketMi)
            {
                // A unique label may leave this document's source warehouse and address (direction
                // C) only once; a second scan of the same label is refused before anything is
                // posted.
                if (
                    ws.
                        UniqueEtiketEvraktaDahaOnceOkutulmusmu(
                            uniqueEtiketBarkodu,
                            txtEvrakSeri.
                                Text,
                            txtEvrakSira.Text,
                            evrakTipi, "C",
                            islemYapilanDepoNo.
                                ToString(),
                            txtAdresKodu.Text))
                {
                    MessageBox.Show(
                        "Okutulan Uniuqe Etiket tekrar okutulamaz.\nEtiket kaydedilmeyecektir.");
                    return;
                }
                // A unique label must also have a production record. The message shows the party
                // code box as the work order number.
                if (
                    ws.UretimKaydiVarmi(
                        uniqueEtiketBarkodu) ==
                    0)
                {
                    MessageBox.Show("'" +
                                    txtPartiKodu.Text +
                                    "' nolu iş emrine bağlı etiketin üretim kaydı yapılmamıştır.\nÜrt. Opr. Çağırınız\nİŞ EMRİ NO = " +
                                    txtPartiKodu.Text);
                    return;
                }
            }
            // The package quantity held in the source warehouse under this barcode is read only
            // for unique labels. It is compared with the line quantity below to decide whether the
            // package is split.
            double depodakiMiktar = 0;
            bool miktarAyarlansinmi = false;
            if (uniqueEtiketMi)
                depodakiMiktar =
                    ws.BarkodTekKoliMiktariDepoda(txtBarkod.Text,
                        islemYapilanDepoNo);
            string stokKodu = "",
                   partiKodu = "",
                   lotNo = "",
                   barkod = "",
                   adresKodu = "";
            int satirNo = 0,
                birimSira = 0;
            double miktar = 0;
            // Values are copied out of the boxes here. lotNo stays empty, and the lot number text
            // goes into satirNo instead.
            stokKodu = txtStokKodu.Text;
            partiKodu = txtPartiKodu.Text;
            lotNo = "";
            barkod = txtBarkod.Text;
            adresKodu = txtAdresKodu.Text;
            miktar =
                double.Parse(txtMiktar.Text);
            birimSira = 1;
            // birimSira is the 1-based position of the chosen unit, and the quantity is multiplied
            // by the matching factor. Example: entering 3 with the second unit selected and
            // birim2Cevrim of 12 gives 3 * 12 = 36. With no selection, birimSira stays 1 and the
            // quantity stays as entered.
            if (cmbBirim.SelectedIndex > -1)
            {
                birimSira = cmbBirim.SelectedIndex
                            + 1;
                if (cmbBirim.SelectedIndex == 0)
                    miktar =
                        miktar * birim1Cevrim;
                else if (cmbBirim.SelectedIndex == 1)
                    miktar =
                        miktar *
                        birim2Cevrim;
                else if (cmbBirim.SelectedIndex == 2)
                    miktar =
                        miktar *
                        birim3Cevrim;
                else if (cmbBirim.SelectedIndex == 3)
                    miktar =
                        miktar *
                        birim4Cevrim;
            }
            // The entry is already positive, so a negative value here comes only from a negative
            // factor; flipping the sign keeps the posted quantity non-negative.
            if (miktar < 0)
                miktar = -1 * miktar;
            // The lot number serves as satirNo for posting and placement; without a lot it stays
            // 0.
            if (txtLotNo.Text != "")
            {
                satirNo =
                    int.Parse(txtLotNo.Text);
            }
            // hedefAdresKodu is captured here for the incoming placement records written after
            // posting.
            string hedefAdresKodu =
                       txtHedefAdresKodu.Text,
                   negatiftenKacarmi =
                       ws.parametreDegerOku(
                           "NEGATIFIZINDEPO",
                           islemYapilanDepoNo.
                               ToString());
            // These checks run only when NEGATIFIZINDEPO for the source warehouse is empty. Under
            // dynamic addressing, the converted quantity is compared with the warehouse total on
            // the document date. Untracked and party/lot items are also compared with what the
            // source address holds. A source address of X skips all the comparisons.
            if (frmTerminalGiris.dinamikDepoAktif &&
                ws.parametreDegerOku("NEGATIFIZINDEPO",
                    islemYapilanDepoNo.ToString()) ==
                "")
            {
                double depodaki = 0,
                       partilideki = 0;

                if (sto_detay_takip == 0)
                {
                    depodaki =
                        ws.fn_DepodakiMiktar(
                            txtStokKodu.Text,
                            islemYapilanDepoNo,
                            dtEvrakTarihi.Value);
                    if (txtAdresKodu.Text.ToUpper() !=
                        "X")
                    {
                        if (miktar > depodaki)
                        {
                            MessageBox.Show(
                                "İşlem Yaptığınız " +
                                islemYapilanDepoNo.
                                    ToString() +
                                " Depoda\nStoğu Negatife düşüremezsiniz!");
                            return;
                        }
                        // Example: 5 requested with 8 in the warehouse passes the first
                        // comparison, but 3 at the address stops the line here.
                        var AdresteKiMiktar =
                            ws.AdrestekiMiktar(
                                txtStokKodu.Text, "", 0,
                                "",
                                islemYapilanDepoNo.
                                    ToString(),
                                txtAdresKodu.
                                    Text);
                        if (miktar >
                            AdresteKiMiktar)
                        {
                            MessageBox.Show(
                                "İşlem Yaptığınız " +
                                txtAdresKodu.Text +
                                " Depoda\nAdresinde Stoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                }
                else if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT ||
                         sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI)
                {
                    // Party/lot items are measured against the stock of that party and lot on the
                    // document date. They are then measured against the same party and lot at the
                    // source address.
                    partilideki =
                        ws.
                            fn_DepodakiPartiliMiktar(
                                txtStokKodu.Text,
                                islemYapilanDepoNo,
                                dtEvrakTarihi.Value,
                                txtPartiKodu.Text,
                                int.Parse(
                                    txtLotNo.Text));
                    if (txtAdresKodu.Text.ToUpper() !=
                        "X")
                    {
                        if (miktar > partilideki)
                        {
                            MessageBox.Show(
                                "İşlem Yaptığınız " +
                                islemYapilanDepoNo.
                                    ToString() +
                                " Depoda\nParti Lotu Negatife düşüremezsiniz!");
                            return;
                        }
                        var AdresteKiMiktar =
                            ws.AdrestekiMiktar(
                                txtStokKodu.Text,
                                txtPartiKodu.Text,
                                int.Parse(
                                    txtLotNo.Text),
                                "",
                                islemYapilanDepoNo.
                                    ToString(),
                                txtAdresKodu.
                                    Text);
                        if (miktar >
                            AdresteKiMiktar)
                        {
                            MessageBox.Show(
                                "İşlem Yaptığınız " +
                                txtAdresKodu.Text +
                                " Depoda\nAdresinde Stoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                }
                else
                {
                    // Any other tracking value is checked against the warehouse total only.
                    depodaki =
                        ws.fn_DepodakiMiktar(
                            txtStokKodu.Text,
                            islemYapilanDepoNo,
                            dtEvrakTarihi.Value);
                    if (txtAdresKodu.Text.ToUpper() !=
                        "X")
                    {
                        if (miktar > depodaki)
                        {
                            MessageBox.Show(
                                "İşlem Yaptığınız " +
                                islemYapilanDepoNo.
                                    ToString() +
                                " Depoda\nStoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                }
            }
            else if (
                frmTerminalGiris.dinamikDepoAktif ==
                false
                &&
                ws.parametreDegerOku(
                    "NEGATIFIZINDEPO",
                    islemYapilanDepoNo.ToString()) ==
                "")
            {
                // Without dynamic addressing the same comparisons run at warehouse level only.
                // Party/lot items use party/lot stock, and everything else uses the warehouse
                // total. Address quantities are not consulted, but an address of X still skips the
                // comparison.
                double depodaki = 0,
                       partilideki = 0;
                if (sto_detay_takip == 0)
                {
                    depodaki =
                        ws.fn_DepodakiMiktar(
                            txtStokKodu.Text,
                            islemYapilanDepoNo,
                            dtEvrakTarihi.Value);
                    if (txtAdresKodu.Text.ToUpper() !=
                        "X")
                    {
                        if (miktar > depodaki)
                        {
                            MessageBox.Show(
                                "İşlem Yaptığınız " +
                                islemYapilanDepoNo.
                                    ToString() +
                                " Depoda\nStoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                }
                else if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT ||
                         sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI)
                {
                    partilideki =
                        ws.
                            fn_DepodakiPartiliMiktar(
                                txtStokKodu.Text,
                                islemYapilanDepoNo,
                                dtEvrakTarihi.Value,
                                txtPartiKodu.Text,
                                int.Parse(
                                    txtLotNo.Text));
                    if (txtAdresKodu.Text.ToUpper() !=
                        "X")
                    {
                        if (miktar > partilideki)
                        {
                            MessageBox.Show(
                                "İşlem Yaptığınız " +
                                islemYapilanDepoNo.ToString()
                                +
                                " Depoda\nParti Lotu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                }
                else
                {
                    depodaki =
                        ws.fn_DepodakiMiktar(
                            txtStokKodu.Text,
                            islemYapilanDepoNo,
                            dtEvrakTarihi.Value);
                    if (txtAdresKodu.Text.ToUpper() !=
                        "X")
                    {
                        if (miktar > depodaki)
                        {
                            MessageBox.Show(
                                "İşlem Yaptığınız " +
                                islemYapilanDepoNo.ToString()
                                +
                                " Depoda\nStoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                }
            }
            // A unique-label package holding more than the line quantity is split only after
            // confirmation. OK marks the label for a remainder update once the movement is posted.
            // Cancel, the default button, clears the line and returns to the barcode. Example: a
            // package of 10 with a line of 4 is later set to 6.
            if (uniqueEtiketMi &&
                depodakiMiktar > miktar)
            {
                // The result is compared by its enum name, so only DialogResult.OK confirms the
                // split.
                if ((
                        MessageBox.Show(
                            "Sevk edilen Miktar palet Miktarından büyüktür Koli Bölünecektir.\nOnaylıyor musunuz?",
                            "SORU", MessageBoxButtons.OKCancel,
                            MessageBoxIcon.
                                Question,
                            MessageBoxDefaultButton.
                                Button2)).ToString() ==
                    "OK")
                {
                    miktarAyarlansinmi = true;
                }
                else
                {
                    miktarAyarlansinmi = false;
                    EvrakBaslangicDegerleri();
                    txtBarkod.SelectAll();
                    txtBarkod.Focus();
                    return;
                }
            }
            // With dynamic addressing, a unique label cannot take out more than the source address
            // holds for that barcode in the source warehouse. No X exception applies here.
            if (uniqueEtiketMi &&
                frmTerminalGiris.dinamikDepoAktif)
            {
                var adresteKiMiktar =
                    ws.adrestekiMiktarTekBarkod(
                        txtAdresKodu.Text,
                        txtBarkod.Text,
                        islemYapilanDepoNo.ToString());
                if (miktar > adresteKiMiktar)
                {
                    MessageBox.Show(
                        "Okutmuş olduğunuz etiket miktari " +
                        adresteKiMiktar +
                        ".\nİlgili adresten etiket miktarından daha fazla miktarda çıkış yapılamaz.");
                    return;
                }
            }
            // The sequence must be an integer, or int.Parse throws. evrakAciklama joins series and
            // sequence with nothing between them: series A and sequence 15 give A15.
            int evrakNo =
                int.Parse(txtEvrakSira.Text);
            var evrakAciklama =
                txtEvrakSeri.Text +
                txtEvrakSira.Text;
            // StokHarEvrakSatirNo is asked with the document's series, sequence, tip, cins,
            // gelenEvrakTip and gelenNormalIade. Its result goes into the posting as depoSatirNo.
            var depoSatirNo =
                ws.StokHarEvrakSatirNo(
                    frmTerminalGiris.kullaniciAdi,
                    frmTerminalGiris.sifre,
                    txtEvrakSeri.Text,
                    evrakNo, tip, cins,
                    gelenEvrakTip,
                    gelenNormalIade);
            // These two codes stay empty. varyansHesapKodu also fills, in the non-serial placement
            // calls, the position that seriNo takes in the serial ones.
            var varyansHesapKodu = "";
            var aAgirlikHesapKodu = "";
            double stokBirimFiyati =
                       0;
            // The DEPOFIYAT parameter, read with warehouse -1, picks the unit price. SATIS calls
            // fn_StokSatisFiyati with arguments 1 and 1. ORTALAMA and any other value use the
            // average price for the source warehouse. Example: 4 units at 2.5 give a total of 10.
            var depoFiyatTipi =
                ws.parametreDegerOku("DEPOFIYAT", "-1");
            if (depoFiyatTipi == "ORTALAMA")
                stokBirimFiyati =
                    ws.OrtalamaFiyat(stokKodu,
                        islemYapilanDepoNo);
            else if (depoFiyatTipi == "SATIS")
                stokBirimFiyati =
                    ws.fn_StokSatisFiyati(stokKodu, 1, 1);
            else
                stokBirimFiyati =
                    ws.OrtalamaFiyat(stokKodu,
                        islemYapilanDepoNo);
            // The total is computed from the price chosen above. A price replaced later in the
            // MILLILESTIRME branch recomputes this total.
            double toplamBedel =
                       miktar *
                       stokBirimFiyati,
                   kdvOrani = 0,
                   maliyetBirimFiyati =
                       0,
                   maliyetToplamBedel =
                       0,
                   iskontoNetBedel =
                       0,
                   ilaveIskontoYuzdesi =
                       0,
                   ilaveIskontoTutari =
                       0,
                   ilaveIskontoTipi =
                       0;
            // olcuBirimi stays empty and carpan stays 1 for every line; licenseNumber is the
            // currency text passed to the posting.
            string ekozelAlanAciklama =
                    "",
                ekozelAlanAciklama2 =
                    "",
                licenseNumber =
                    "TL",
                olcuBirimi =
                    "";
            int carpan =
                    1;
            // MbtTakipno is a fresh GUID for each line. The posted movement and both placements of
            // a non-serial line share it, while serial lines replace it for each serial.
            string mamulKodu = "0",
                receteKodu =
                    "0",
                MbtTakipno =
                    Guid.NewGuid().ToString();
            // dvzdolarkur multiplies every monetary argument of the posting and stays 1 outside
            // the USD and EUR cases below. The dvz rate values stay 0, so those arguments post as
            // 0.
            double dvzdolarkur = 1,
                   dvzOtvTevkifatOraný =
                       0,
                   dvzKDVTevOraný = 0,
                   dvzYUTevOraný = 0,
                   dvzOIVTevOraný = 0,
                   dvzBSMVTevOraný = 0,
                   dvzFonTevOraný = 0;
            // For MILLILESTIRME, the value returned for this stock, source warehouse and eximKodu
            // replaces the price chosen above. Element 0 is matched as 0 for TL, 1 for USD and 2
            // for EUR, and element 1 is the price. For 1 or 2, dovizKurBulDouble is asked for
            // today and that code. Example: price 2, rate 30 and quantity 5 give a unit price of
            // 60 and a total of 300 in the posting.
            if (evrakTipi == "MILLILESTIRME")
            {
                var FiyatLoc =
                    ws.
                        fn_SonAlisFiyatiMillilestirme(
                            stokKodu,
                            islemYapilanDepoNo.
                                ToString(),
                            eximKodu);
                stokBirimFiyati = FiyatLoc[1];
                toplamBedel = miktar * stokBirimFiyati;
                if (FiyatLoc[0] == 0)
                {
                    licenseNumber = "TL";
                }
                else if (FiyatLoc[0] == 1)
                {
                    licenseNumber = "USD";
                    dvzdolarkur =
                        ws.dovizKurBulDouble(DateTime.Today, FiyatLoc[0].ToString(),
                            "0");
                }
                else if (FiyatLoc[0] == 2)
                {
                    licenseNumber = "EUR";
                    dvzdolarkur =
                        ws.dovizKurBulDouble(DateTime.Today,
                            FiyatLoc[0].ToString(),
                            "0");
                }
                else
                {
                    licenseNumber = "TL";
                    dvzdolarkur = 1;
                }
            }
            licenseNumber = "TL";
            // The quantity is checked again after unit conversion, since a zero factor can turn a
            // valid entry into 0.
            if (miktar <= 0)
            {
                MessageBox.Show("Miktar Yanlış");
                return;
            }
            // The movement is posted with both warehouse numbers, the base-unit quantity and
            // amounts multiplied by dvzdolarkur. The service returns a string array in which
            // element 1 equal to -1 marks a failed posting. Elements 0 and 1 are passed on to
            // every placement record written below.
            var evrak =
                ws.StokHarKaydetIrsaliyeVeDAT(
                    frmTerminalGiris.
                        kullaniciAdi,
                    frmTerminalGiris.
                        sifre,
                    txtEvrakSeri.Text, evrakNo,
                    dtEvrakTarihi.Value,
                    evrakAciklama, depoSatirNo,
                    dtEvrakTarihi.Value,
                    varyansHesapKodu,
                    aAgirlikHesapKodu,
                    stokKodu,
                    stokBirimFiyati *
                    dvzdolarkur, miktar,
                    1,
                    toplamBedel *
                    dvzdolarkur,
                    dvzOtvTevkifatOraný *
                    dvzdolarkur,
                    dvzKDVTevOraný *
                    dvzdolarkur,
                    dvzYUTevOraný *
                    dvzdolarkur,
                    dvzOIVTevOraný *
                    dvzdolarkur,
                    dvzBSMVTevOraný *
                    dvzdolarkur,
                    dvzFonTevOraný *
                    dvzdolarkur, kdvOrani,
                    maliyetToplamBedel *
                    dvzdolarkur,
                    ekozelAlanAciklama,
                    ekozelAlanAciklama2,
                    islemYapilacakHedefDepo,
                    islemYapilanDepoNo,
                    licenseNumber,
                    0, olcuBirimi, carpan,
                    mamulKodu,
                    receteKodu, partiKodu,
                    satirNo,
                    gelenDisTicaretTuru,
                    lotNo,
                    MbtTakipNoAna,
                    MbtTakipno, tip, cins,
                    gelenEvrakTip,
                    gelenNormalIade, 16);
            // With placement recording off, only the posting result is checked, and the line is
            // reset on success.
            if (frmTerminalGiris.adresYerlesimKaydet)
            {
                if (evrak[1] != "-1")
                {
                    // The exim code is written onto every STOK_HAREKETLERI row matching the
                    // series, sequence, gelenTip, gelenCins, gelenEvrakTip and gelenNormalIade.
                    // Rows from earlier lines of the same document are therefore rewritten as
                    // well.
                    if (eximKodu != "")
                    {
                        var updateSql =
                            "UPDATE STOK_HAREKETLERI SET sth_exim_kodu='" +
                            SqlMetni(eximKodu) +
                            "' where sth_evrakno_seri='" +
                            SqlMetni(txtEvrakSeri.Text) +
                            "' and sth_evrakno_sira=" +
                            evrakNo +
                            " and sth_tip=" +
                            gelenTip +
                            " and sth_cins=" +
                            gelenCins +
                            " and sth_evraktip=" +
                            gelenEvrakTip +
                            " and sth_normal_iade=" +
                            gelenNormalIade;
                        ws.sqlCalistir(
                            frmTerminalGiris.
                                kullaniciAdi,
                            frmTerminalGiris.
                                sifre,
                            updateSql);
                    }
                    var terminalnumber = "";
                    var kullaniciAdi = "";
                    terminalnumber =
                        frmTerminalGiris.terminalNo;
                    kullaniciAdi =
                        frmTerminalGiris.
                            kullaniciAdi;
                    // After a confirmed split, the label's KUTUMIKTARI becomes the package
                    // quantity minus the line quantity, for example 10 - 4 = 6. ToString follows
                    // the current culture, so a comma decimal is turned into a point: 2,5 is
                    // written as 2.5.
                    if (miktarAyarlansinmi)
                    {
                        double fark = depodakiMiktar - miktar;
                        string sqlStringMiktarAyarla =
                            "UPDATE ZZZ_MBTETIKETLERIMIZ SET KUTUMIKTARI='" +
                            fark.ToString().Replace(",", ".") +
                            "' WHERE BARKODTEK='" +
                            SqlMetni(txtBarkod.Text) +
                            "'";
                        ws.sqlCalistir(
                            frmTerminalGiris.
                                kullaniciAdi,
                            frmTerminalGiris.
                                sifre,
                            sqlStringMiktarAyarla);
                        miktarAyarlansinmi = false;
                    }
                    // A unique label without a stored barcode takes the scanned one; the field
                    // keeps this value after the method returns.
                    if (uniqueEtiketBarkodu ==
                        ""
                        &&
                        uniqueEtiketMi)
                        uniqueEtiketBarkodu =
                            barkod;
                    // The outgoing (C) placement at the source warehouse and address is written
                    // first. The incoming (G) records follow only if it succeeds. If it fails, a
                    // message is shown and the line is still reset below.
                    if (
                        ws.AdresYerlesimKaydet(
                            terminalnumber,
                            kullaniciAdi,
                            txtEvrakSeri.Text,
                            evrakNo,
                            dtEvrakTarihi.Value,
                            DateTime.Now,
                            DateTime.Now,
                            islemYapilanDepoNo,
                            stokKodu, partiKodu,
                            satirNo, varyansHesapKodu,
                            miktar, evrak[1],
                            evrak[0],
                            txtAdresKodu.Text,
                            barkod, MbtTakipNoAna,
                            MbtTakipno, evrakTipi,
                            "C", normalIade,
                            1,
                            int.Parse(txtKoliNo.Text),
                            uniqueEtiketBarkodu))
                    {
                        // A non-serial line gets one incoming placement for its whole quantity at
                        // the target warehouse and address; a failure only shows a message.
                        if (sto_detay_takip !=
                            3)
                        {
                            if (
                                ws.
                                    AdresYerlesimKaydet(
                                        terminalnumber,
                                        kullaniciAdi,
                                        txtEvrakSeri.
                                            Text,
                                        evrakNo,
                                        dtEvrakTarihi.Value,
                                        DateTime.Now,
                                        DateTime.Now,
                                        islemYapilacakHedefDepo,
                                        stokKodu,
                                        partiKodu,
                                        satirNo,
                                        varyansHesapKodu,
                                        miktar,
                                        evrak[1],
                                        evrak[0],
                                        hedefAdresKodu,
                                        barkod,
                                        MbtTakipNoAna,
                                        MbtTakipno,
                                        evrakTipi,
                                        "G",
                                        normalIade, 1,
                                        int.Parse(txtKoliNo.Text), uniqueEtiketBarkodu) == false)
                                MessageBox.Show("Adres Yerlesim Kayıt edilemedi.",
                                    "Hata",
                                    MessageBoxButtons.
                                        OK,
                                    MessageBoxIcon.
                                        Exclamation,
                                    MessageBoxDefaultButton
                                        .Button1);
                        }
                        else if (
                            sto_detay_takip ==
                            3)
                        {
                            // With no scanned serials the method returns here, so the line fields
                            // are neither reset nor relocked.
                            if (
                                Terminal_SeriListesi.okutulanSeriler.
                                    Count == 0)
                                return;
                            // Each serial gets its own tracking GUID, a serial movement, an
                            // incoming placement at the target address and an outgoing one at the
                            // address scanned with that serial, each with a quantity of 1.
                            for (int i = 0;
                                 i <
                                 Terminal_SeriListesi.okutulanSeriler
                                     .Count;
                                 i++)
                            {
                                var seriNo =
                                    Terminal_SeriListesi.okutulanSeriler
                                        [i].
                                        seriNumarasi;
                                MbtTakipno =
                                    Guid.NewGuid().
                                        ToString().
                                        ToUpper();
                                // A serial that cannot be recorded only raises a message; its
                                // placements are still attempted and the loop moves on to the next
                                // serial.
                                if (
                                    ws.
                                        SeriHareketAktarKaydet(
                                            stokKodu, seriNo,
                                            evrak[0].ToString(),
                                            "0") ==
                                    false)
                                    MessageBox.Show(
                                        seriNo +
                                        " Seri Numarası Kayıt edilemedi.",
                                        "Hata",
                                        MessageBoxButtons
                                            .OK,
                                        MessageBoxIcon
                                            .Exclamation,
                                        MessageBoxDefaultButton
                                            .Button1);
                                if (
                                    ws.
                                        AdresYerlesimKaydet
                                        (
                                            terminalnumber,
                                            kullaniciAdi,
                                            txtEvrakSeri
                                                .Text,
                                            evrakNo,
                                            dtEvrakTarihi.
                                                Value,
                                            DateTime.Now,
                                            DateTime.Now,
                                            islemYapilacakHedefDepo,
                                            stokKodu,
                                            partiKodu,
                                            satirNo, seriNo,
                                            1,
                                            evrak[1],
                                            evrak[0],
                                            hedefAdresKodu,
                                            barkod,
                                            MbtTakipNoAna,
                                            MbtTakipno,
                                            evrakTipi,
                                            "G",
                                            normalIade, 1,
                                            int.Parse(txtKoliNo.Text), uniqueEtiketBarkodu) == false)
                                    MessageBox.Show(
                                        "Adres Yerlesim Kayıt edilemedi.",
                                        "Hata",
                                        MessageBoxButtons
                                            .OK,
                                        MessageBoxIcon
                                            .Exclamation,
                                        MessageBoxDefaultButton
                                            .Button1);
                                // The outgoing address is the one stored with each serial, not the
                                // address box, so serials may leave from different addresses.
                                if (
                                    ws.AdresYerlesimKaydet(
                                        terminalnumber,
                                        kullaniciAdi,
                                        txtEvrakSeri.Text,
                                        evrakNo,
                                        dtEvrakTarihi.Value,
                                        DateTime.Now,
                                        DateTime.Now,
                                        islemYapilanDepoNo,
                                        stokKodu,
                                        partiKodu,
                                        satirNo, seriNo,
                                        1,
                                        evrak[1],
                                        evrak[0],
                                        Terminal_SeriListesi
                                            .okutulanSeriler[
                                            i].
                                            adresKodu,
                                        barkod,
                                        MbtTakipNoAna,
                                        MbtTakipno,
                                        evrakTipi, "C",
                                        normalIade, 1,
                                        int.Parse(txtKoliNo.Text),
                                        uniqueEtiketBarkodu) == false)
                                    MessageBox.Show(
                                        "Adres Yerlesim Kayıt edilemedi.",
                                        "Hata",
                                        MessageBoxButtons
                                            .OK,
                                        MessageBoxIcon
                                            .Exclamation,
                                        MessageBoxDefaultButton
                                            .Button1);
                            }
                            // Terminal_SeriListesi is static. Its stock code and scanned quantity
                            // are zeroed, and the Clear below leaves the list empty, so the next
                            // SERI line opens the entry dialog again.
                            for (int i = 0;
                                 i <
                                 Terminal_SeriListesi.okutulanSeriler
                                     .Count;
                                 i++)
                            {
                                Terminal_SeriListesi.
                                    stokKodu = "";
                                Terminal_SeriListesi
                                        .okutulanMiktar =
                                    0;
                                Terminal_SeriListesi
                                    .okutulanSeriler
                                    .RemoveAt(i);
                            }
                            Terminal_SeriListesi.
                                okutulanSeriler.Clear
                                ();
                        }
                    }
                    else
                    {
                        // This branch shows a message only, with no return, so the line is reset
                        // even though the outgoing placement was not written.
                        MessageBox.Show(
                            "Adres Yerlesim Kayıt edilemedi.",
                            "Hata", MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation,
                            MessageBoxDefaultButton.
                                Button1);
                    }
                }
                else
                {
                    // A failed posting returns before the reset, so the entered line stays on
                    // screen for another attempt.
                    MessageBox.Show(
                        "Sisteme Fiş Kayıt edilemedi.",
                        "Hata", MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation,
                        MessageBoxDefaultButton.
                            Button1);
                    return;
                }
            }
            else if (evrak[1] == "-1")
            {
                // The same failure handling applies when placement recording is off.
                MessageBox.Show(
                    "Sisteme Fiş Kayıt edilemedi.",
                    "Hata", MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.
                        Button1);
                return;
            }
            // The line fields are reset for the next scan while the header stays locked to the
            // same document, warehouses, date, type and kind. This also runs when placement
            // recording is off; a failed post keeps the entered line.
            EvrakBaslangicDegerleri();
            EvrakUstBilgiKilitle(
                islemYapilanDepoNo.ToString(),
                islemYapilacakHedefDepo.ToString(),
                dtEvrakTarihi.Value, tip, cins);
            txtBarkod.Focus();
        }
    }
}
