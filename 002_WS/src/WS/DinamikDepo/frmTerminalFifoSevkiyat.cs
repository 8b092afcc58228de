/*
 * Runs a FIFO check for a shipment on a handheld terminal. The caller sets the static fields for
 * stock code and depot, and the form lists that stock's entries from the web service, taking the
 * first row as the entry that must be picked. Each scanned barcode is looked up and compared with
 * that row. A match writes the address and quantity back into the static fields and closes the
 * form; a mismatch sets the quantity to "0" and waits for another scan. The static fields outlive
 * the form, so they serve both as input and as result for the caller.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using WS.WSOtomasyon;

namespace WS.DinamikDepo
{
    public partial class frmTerminalFifoSevkiyat : Form
    {
        /// <summary>
        /// Static so the caller can set fifoDepo and fifoStokKodu before showing the form and read
        /// the other fields, the results of the last scan, after it closes.
        /// </summary>
        public static string fifoDepo = "";
        public static string fifoStokKodu = "";
        public static string fifoBarkodTek = "";
        public static string fifoPartiKodu = "";
        public static string fifoLotNo = "";
        public static string fifoAdresKodu = "";
        public static string fifoMktar = "";//fifoda oluşan miktar

        public static string fifoTarih = "";

        /// <summary>
        /// Its Url is set only in Load, so every call here relies on Load having run first.
        /// </summary>
        WebService ws = new WebService();

        /// <summary>
        /// State of the last scanned label. The non-unique branch resets it so an earlier unique
        /// scan does not carry into the next comparison.
        /// </summary>
        bool uniqueEtiketMi = false;
        string uniqueEtiketBarkodu = "";
        string kutuMiktari = "1";
        string etiketDepoNo = "0";
        string etiketAdresKodu = "";
        string etiketAdrestekiMiktar = "0";
        /// <summary>
        /// The expected entry, taken from row 0 in FifoDetay. A scan passes only when it matches
        /// these values.
        /// </summary>
        string okutulacakPartiKodu = "";
        string okutulacakLotno = "";
        string okutulacakMiktar = "";
        string okutulacakAdres = "";
        string okutulacakBarkodTek = "";
        string okutulacakTarih = "";

        bool stokBulundumu = false;

        public frmTerminalFifoSevkiyat()
        {
            InitializeComponent();
        }

        private void frmFifoSevkiyat_Load(object sender, EventArgs e)
        {
            // The Url must be set before FifoDetay makes the first web service call.
            ws.Url = frmTerminalGiris.WebServisUrl;
            txtBarkod.Focus();
            FifoDetay();
        }

        /// <summary>
        /// Fills the list with the stock's entries for fifoDepo. Only row 0 sets the expected
        /// entry; later rows are shown but never compared. If row 0 is marked deleted, the expected
        /// fields stay empty, so the date test can never pass and the parti/lot test passes only
        /// for a label with empty parti and lot.
        /// </summary>
        private void FifoDetay()
        {
            DataSet ds = new DataSet();
            ds = ws.SevkiyatFifoBilgileri(fifoStokKodu, fifoDepo);

            DataRow dr; string tarih;
            ListViewItem item;
            DataTable dt = ds.Tables[0];
            lvListe.Items.Clear();
            if (dt != null)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dr = dt.Rows[i];
                    // The day-month-year pattern matches the one used for fifoTarih, so the two
                    // dates compare as text and the time of day is ignored.
                    tarih = string.Format("{0:dd-MM-yyyy}", dr["TARIH"]);
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        if (i == 0)
                        {
                            okutulacakPartiKodu = dr["PARTIKODU"].ToString();
                            okutulacakLotno = dr["LOTNO"].ToString();
                            okutulacakMiktar = dr["ADRESTEKIMIKTAR"].ToString();
                            okutulacakAdres = dr["ADRESKODU"].ToString();
                            okutulacakBarkodTek = dr["BARKODTEK"].ToString();
                            okutulacakTarih = tarih;
                            // Default address handed back to the caller; a non-unique match keeps
                            // it.
                            fifoAdresKodu = okutulacakAdres;                            
                        }
                        item = new ListViewItem(dr["ADRESKODU"].ToString());
                        item.SubItems.Add(dr["PARTIKODU"].ToString());
                        item.SubItems.Add(dr["ADRESTEKIMIKTAR"].ToString());
                        item.SubItems.Add(tarih);
                        item.SubItems.Add(dr["BARKODTEK"].ToString());
                        lvListe.Items.Add(item);
                    }
                }
            }            
        }

        private void txtBarkodOkutunuz_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Pressing Enter with an empty box only refocuses it and makes no lookup.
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

        private void StokBilgileriniYukle(string Tipi, string StokKoduYadaBarkodu)
        {
            // Without a connection it returns before any field changes.
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }

            if (Tipi != "")
            {
                DataRow dr;
                DataSet ds = new DataSet();
                DataTable dt = new DataTable();
                stokBulundumu = false;
                // Int32.Parse throws if fifoDepo is not an integer string.
                ds = ws.BarkodtanStokGetir(StokKoduYadaBarkodu, Int32.Parse(fifoDepo));
                dt = ds.Tables["BARKOD_TANIMLARI"];
                // A missing BARKOD_TANIMLARI table or an empty one counts as not found.
                if (dt == null)
                {
                    stokBulundumu = false;
                }
                else
                {
                    if (dt.Rows.Count > 0)
                    {
                        dr = dt.Rows[0];
                        if (Tipi == "BARKOD")
                        {
                            // Green only means the barcode was recognised, not that the FIFO check
                            // passed.
                            txtBarkod.BackColor = Color.LightGreen;                                
                        }
                        if (dr.RowState != DataRowState.Deleted)
                        {                            
                            stokBulundumu = true;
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
                                // Only unique labels refresh fifoTarih. For a non-unique label it
                                // keeps whatever an earlier scan or the caller left in it, so the
                                // date test below only applies to unique labels.
                                fifoTarih = string.Format("{0:dd-MM-yyyy}", ws.BarkodTekinDepoyaSonGirisTarihi(uniqueEtiketBarkodu, fifoDepo));
                                uniqueEtiketMi = true;
                            }
                            else
                            {
                                uniqueEtiketBarkodu = "";
                                kutuMiktari = "1";
                                etiketDepoNo = "0";
                                etiketAdresKodu = "";
                                etiketAdrestekiMiktar = "0";
                                fifoMktar = "0";
                                uniqueEtiketMi = false;
                            }
                            // Parti and lot are read for unique and non-unique labels alike, so
                            // both can pass on the parti/lot test.
                            fifoPartiKodu = dr["bar_partikodu"].ToString();
                            fifoLotNo = dr["bar_lotno"].ToString();

                            // Example: expected parti "P1", lot "L1". A non-unique label with
                            // P1/L1 passes and returns quantity "1". A unique label with P2/L1
                            // still passes when its last entry date string equals okutulacakTarih.
                            if ((uniqueEtiketMi && okutulacakTarih != "" && okutulacakTarih == fifoTarih) || ((okutulacakPartiKodu == fifoPartiKodu) && (okutulacakLotno == fifoLotNo)))
                            {
                                if (uniqueEtiketMi)
                                    fifoAdresKodu = etiketAdresKodu;
                                // Callers read fifoAdresKodu and fifoMktar after the form closes.
                                // For a non-unique label the address stays the oldest entry's and
                                // the quantity is "1".
                                fifoMktar = kutuMiktari;
                                btnDevamEt.Text = "FIFO BASARILI";
                                this.Close();
                            }
                            else
                            {
                                // A quantity of "0" tells the caller the check failed if the user
                                // then closes the form with the button.
                                fifoMktar = "0";
                                txtBarkod.SelectAll();
                                txtBarkod.Focus();
                                btnDevamEt.Text = "FIFO BASARISIZ";    
                            }
                        }
                    }
                    else
                    {
                        // An unknown barcode leaves the static results as they were.
                        stokBulundumu = false;
                        if (Tipi == "BARKOD")
                        {
                            txtBarkod.SelectAll();
                            txtBarkod.Focus();
                            btnDevamEt.Text = "FIFO BASARISIZ";    
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Closes without touching the static fields, so the caller gets whatever the last scan
        /// left, for example fifoMktar "0" after a failed scan.
        /// </summary>
        private void btnDevamEt_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
