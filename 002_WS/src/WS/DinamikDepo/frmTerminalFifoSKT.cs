/*
 * Lists the orders' stock rows with their batch code, lot, storage address, quantity at that
 * address, barcode, expiry date and production date, as fetched from the web service. The caller
 * must fill the static gelen* fields before the form is shown. On load the form tests the service
 * connection and closes if it fails. Otherwise it points the proxy at the login form's URL and
 * fills the list once. Closing clears only gelenStokKodu, so the other filters stay set for the
 * next opening while the stock filter does not.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;


namespace WS.DinamikDepo
{
    public partial class frmTerminalFifoSKT : System.Windows.Forms.Form
    {
        WS.WSOtomasyon.WebService ws = new WS.WSOtomasyon.WebService();
        public static string[] gelenEvrakSeriListesi = null;
        public static string[] gelenEvrakSiraListesi = null;
        public static string gelenMusteriKodu = "";
        /// <summary>
        /// The day count is kept as text and passed to the service unchanged.
        /// </summary>
        public static string gelenGunSayisi = "0";
        public static string gelenStokKodu = "";
        public static int gelenDepoNo = 0;

        public frmTerminalFifoSKT()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        private void pictureKapat_Click(object sender, EventArgs e)
        {
        }

        private void lvListeAdres_SelectedIndexChanged(object sender, EventArgs e)
        {
        }


        private void frmFifoSKT_Load(object sender, System.EventArgs e)
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                this.Close();
                return;
            }
            else
            {
                // The URL has to be set before the list fill below, because that fill makes the
                // first service call.
                ws.Url = frmTerminalGiris.WebServisUrl;
                RaftaNeredeDetayListelePartiLot();
            }
        }

        private void RaftaNeredeDetayListelePartiLot()
        {
            List<WSOtomasyon.SiparisNerede> stoklar;
            // An empty gelenStokKodu calls SiparisNeredeSKT with five arguments. Any other value
            // calls SiparisNeredeSKTStoklu with the same five plus the stock code, so only that
            // stock's rows are asked for.
            if (gelenStokKodu == "") stoklar = new List<WSOtomasyon.SiparisNerede>(ws.SiparisNeredeSKT(gelenEvrakSeriListesi, gelenEvrakSiraListesi, gelenMusteriKodu, gelenDepoNo,  gelenGunSayisi));
            else stoklar = new List<WSOtomasyon.SiparisNerede>(ws.SiparisNeredeSKTStoklu(gelenEvrakSeriListesi, gelenEvrakSiraListesi, gelenMusteriKodu, gelenDepoNo, gelenGunSayisi, gelenStokKodu));
            
            // Old rows are removed first, so each fill shows only the latest result.
            lvListeAdresRAF.Items.Clear();
            if (stoklar == null)
                return;

            for (int i = 0; i < stoklar.Count; i++)
            {
                // The first column holds the row's position in the result (0, 1, 2, ...) rather
                // than a stored key.
                ListViewItem item = new ListViewItem(i.ToString());
                item.SubItems.Add(stoklar[i].StokKodu);
                item.SubItems.Add(stoklar[i].StokAdi);
                item.SubItems.Add(stoklar[i].Miktar.ToString());
                item.SubItems.Add(stoklar[i].PartiKodu);
                item.SubItems.Add(stoklar[i].LotNo.ToString());
                item.SubItems.Add(stoklar[i].AdresKodu);
                item.SubItems.Add(stoklar[i].AdrestekiMiktar.ToString());
                item.SubItems.Add(stoklar[i].BarkodTek);
                // Both dates are shown in the device's short date format.
                item.SubItems.Add(stoklar[i].SKT.ToShortDateString());
                item.SubItems.Add(stoklar[i].UretimTarihi.ToShortDateString());
                lvListeAdresRAF.Items.Add(item);
            }
        }

        private void pictureKapat_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmFifoSKT_Closed(object sender, EventArgs e)
        {
            // This reset means an opening that does not set a stock code again uses the unfiltered
            // query.
            gelenStokKodu = "";
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }




    }
}
