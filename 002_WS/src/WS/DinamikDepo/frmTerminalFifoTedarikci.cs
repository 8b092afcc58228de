/*
 * Checks that a scanned supplier label matches the first-in-first-out pick for a stock item. On
 * load it asks the web service for the item's rows in one depot, lists them, and takes the first
 * row's batch, lot, quantity and address as the expected pick. Each barcode entered is split into
 * batch, lot and possibly a quantity, looked up through the web service and compared with that
 * expected row. The caller fills the public static fifo fields with the stock code and depot, and
 * the scan results come back through the same fields. A match closes the form, while a mismatch
 * keeps it open for another scan.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using WS.WSOtomasyon;

namespace WS.DinamikDepo
{
    public partial class frmTerminalFifoTedarikci : Form
    {
        /// <summary>
        /// Details of the last label looked up, filled from a unique-label record or reset to
        /// defaults for any other label.
        /// </summary>
        bool uniqueEtiketMi = false;
        string uniqueEtiketBarkodu = "";
        string kutuMiktari = "1";
        string etiketDepoNo = "0";
        string etiketAdresKodu = "";
        string etiketAdrestekiMiktar = "0";

        /// <summary>
        /// Shared with calling code: fifoStokKodu and fifoDepo must be set before the form loads,
        /// and the others carry back the scanned batch, lot, quantity, address and barcode.
        /// </summary>
        public static string fifoDepo = "";
        public static string fifoStokKodu = "";
        public static string fifoBarkodTek = "";
        public static string fifoPartiKodu = "";
        public static string fifoLotNo = "";
        public static string fifoAdresKodu = "";
        public static string fifoMktar = "";

        /// <summary>
        /// Batch, lot, quantity and address from the first returned row, which every scan is
        /// compared against.
        /// </summary>
        string okutulacakPartiKodu = "";
        string okutulacakLotno = "";
        string okutulacakMiktar = "";
        string okutulacakAdres = "";

        WS.WSOtomasyon.WebService ws = new WebService();

        public frmTerminalFifoTedarikci()
        {
            InitializeComponent();
        }
        private void frmFifoTedarikci_Load(object sender, EventArgs e)
        {
            // The service URL must be set before FifoDetay makes its first web service call.
            ws.Url = frmTerminalGiris.WebServisUrl;
            txtBarkod.Focus();
            FifoDetay();
        }
        private void FifoDetay()
        {
            DataSet ds = new DataSet();
            ds = ws.TedarikciFifoBilgileri(fifoStokKodu, fifoDepo);
            DataTable dt = ds.Tables[0];
            lvListe.Items.Clear();
            if (dt != null)
            {
                String partikodu = "", lotno = "", adres = "";
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow row = dt.Rows[i];
                    if (row.RowState != DataRowState.Deleted)
                    {
                        // Only the row at index 0 sets the expected values, so the order of the
                        // service's rows decides which batch must be picked.
                        if (i == 0)
                        {
                            okutulacakPartiKodu = row["PARTIKODU"].ToString();
                            okutulacakLotno = row["LOTNO"].ToString();
                            okutulacakMiktar = row["ADRESTEKIMIKTAR"].ToString();
                            okutulacakAdres = row["ADRESKODU"].ToString();
                            fifoAdresKodu = okutulacakAdres;
                        }
                        ListViewItem item = new ListViewItem(row["ADRESKODU"].ToString());
                        item.SubItems.Add(row["PARTIKODU"].ToString());
                        item.SubItems.Add(row["ADRESTEKIMIKTAR"].ToString());
                        // Dates are shown in day-month-year order, separated by dashes.
                        string tar = string.Format("{0:dd-MM-yyyy}", row["TARIH"]);
                        item.SubItems.Add(tar);
                        lvListe.Items.Add(item);
                    }
                }
            }
        }



        private void txtBarkodOkutunuz_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtBarkod.Text != "")
                {
                    StokBilgileriniYukle("BARKOD", txtBarkod.Text);
                }
                else
                    txtBarkod.Focus();
            }
        }
        /// <summary>
        /// True only when a lookup returns a row that is not deleted, and reset at the start of
        /// each lookup.
        /// </summary>
        private bool stokBulundumu = false;
        private void StokBilgileriniYukle(string Tipi, string StokKoduYadaBarkodu)
        {
            // Stops with a message before any lookup when the connectivity test fails.
            Boolean wsbaglanti = Terminal_Islemler.WebServisBaglantiTesti();
            if (!wsbaglanti)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }
            if (Tipi != "")
            {
                stokBulundumu = false;
                DataSet ds = new DataSet();
                string barkodSart = StokKoduYadaBarkodu;
                string lotNumber = "1", partiKodu = "";
                int gonderilenBilgiSayisi = 0;
                // A label "P;L" gives batch P and lot L, and "X;P;L;Q" gives batch P, lot L and
                // quantity Q. Any other field count leaves the batch empty and the lot at 1.
                if (barkodSart.Contains(";"))
                {
                    string[] liste = barkodSart.Split(';');
                    gonderilenBilgiSayisi = liste.Length;
                    if (liste.Length == 2)
                    {
                        partiKodu = liste[0];
                        lotNumber = liste[1];
                    }
                    if (liste.Length == 4)
                    {
                        partiKodu = liste[1];
                        lotNumber = liste[2];
                        // A four-field label carries its own quantity, which the quantity check
                        // compares against the expected quantity.
                        kutuMiktari = liste[3];
                        fifoMktar = kutuMiktari;
                    }
                }
                else
                {
                    // A barcode with no separators is treated as the batch code itself, with lot
                    // 1.
                    partiKodu = StokKoduYadaBarkodu;
                    lotNumber = "1";
                }

                // The whole scanned text is sent along with the batch and lot split out of it.
                ds = ws.PartiLotGetir(StokKoduYadaBarkodu, partiKodu, lotNumber);
                DataTable dt = new DataTable();
                dt = ds.Tables["PARTILOTGETIR"];

                if (dt == null)
                {
                    stokBulundumu = false;
                    if (Tipi == "BARKOD")
                    {
                        txtBarkod.BackColor = Color.Red;
                        txtBarkod.SelectAll();
                        txtBarkod.Focus();
                    }
                }
                else if (dt.Rows.Count > 0)
                {
                    DataRow dr = dt.Rows[0];
                    if (Tipi == "BARKOD")
                    {
                        txtBarkod.BackColor = Color.LightGreen;
                    }
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        stokBulundumu = true;

                        // A unique label brings its own box quantity from the record, and that
                        // quantity becomes the one checked.
                        if (dr["UNIQUEETIKET"].ToString() == "1")
                        {
                            uniqueEtiketBarkodu = dr["ETIKETBARKODU"].ToString();
                            kutuMiktari = dr["KUTUMIKTARI"].ToString();
                            etiketDepoNo = dr["DEPONO"].ToString();
                            etiketAdresKodu = dr["ADRESKODU"].ToString();
                            etiketDepoNo = dr["DEPONO"].ToString();
                            etiketAdrestekiMiktar = dr["ADRESTEKIMIKTAR"].ToString();
                            fifoBarkodTek = txtBarkod.Text;
                            fifoMktar = kutuMiktari;
                            uniqueEtiketMi = true;
                        }
                        else
                        {
                            uniqueEtiketBarkodu = "";
                            etiketDepoNo = "0";
                            etiketAdresKodu = "";
                            etiketAdrestekiMiktar = "0";
                            // For labels that are neither unique nor four-field, the checked
                            // quantity is 0, so only batch and lot decide the outcome.
                            if (gonderilenBilgiSayisi != 4)
                            {
                                kutuMiktari = "1";
                                fifoMktar = "0";
                            }
                            uniqueEtiketMi = false;
                        }
                        fifoPartiKodu = partiKodu;
                        fifoLotNo = lotNumber;

                        // Dots are turned into commas before parsing. Example: with batch and lot
                        // matching and an expected quantity of 12, a box of 10 passes and a box of
                        // 15 fails.
                        if (okutulacakPartiKodu == fifoPartiKodu && okutulacakLotno == fifoLotNo && double.Parse(okutulacakMiktar.Replace(".", ",")) >= double.Parse(fifoMktar.Replace(".", ",")))
                        {
                            this.btnDevamEt.Text = "FIFO BASARILI";
                            this.Close();
                        }
                        else
                        {
                            // A failed check leaves 0 in the shared quantity, and the text is
                            // selected so the next scan replaces it.
                            fifoMktar = "0";
                            txtBarkod.SelectAll();
                            txtBarkod.Focus();
                            this.btnDevamEt.Text = "FIFO BASARISIZ";
                        }
                    }
                }
                else
                {
                    stokBulundumu = false;
                    if (Tipi == "BARKOD")
                    {
                        txtBarkod.SelectAll();
                        txtBarkod.Focus();
                        this.btnDevamEt.Text = "FIFO BASARISIZ";
                    }
                }
            }
        }

        /// <summary>
        /// Closes without any check, so the static fields keep whatever the last scan left in them.
        /// </summary>
        private void btnDevamEt_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
