// The rest of frmAdamGibisayim (its constructor, shared values, the address list and the date
// helper that its handlers use) is missing from the sources; written here from those handlers.
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using System.Data.SqlServerCe;

namespace DalreTix
{
    public partial class frmAdamGibisayim : System.Windows.Forms.Form
    {
        public static string gelensubeKodu = "", gelendepoKodu = "", bulunanStokKodu = "", bulunanStokAdi = "";
        public static decimal payda1, pay1, payda2, pay2, cevrimDegeri, cevrimMiktar;
        public static int secilenBirimNo = 1, baglantiVarmi = 0;
        private SqlCeConnection Baglan;
        private SqlCeCommand komut;
        private DataSet ds = new DataSet();
        public string yerelUrlAdresi, uzakUrlAdresi;
        public string kullanilacakUrl = FrmGiris.urlSSECESAAktarimdaKullanilacak;

        public frmAdamGibisayim()
        {
            InitializeComponent();
            cmbSubeKodu.Visible = false;
            cmbDepoKodu.Visible = false;
            btnDuzelt.Visible = false;
        }

        // The code lists run beside the name lists, item for item.
        private void cmbSube_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbSubeKodu.SelectedIndex = cmbSube.SelectedIndex;
        }

        private void cmbDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbDepoKodu.SelectedIndex = cmbDepo.SelectedIndex;
        }

        /// <summary>
        /// The address rows counted on this slip.
        /// </summary>
        private void adresListele()
        {
            dataGridDoldur("SELECT ADRESKODU,STOKKODU,STOKADI,PARTINO,MIKTAR FROM ZZZ_ADRESSAYIM WHERE FISNO=@fisNo AND TIPI='SAYIM' ORDER BY ID DESC", dgAdres, "ZZZ_ADRESSAYIM",
                new SqlCeParameter("@fisNo", txtFisNo.Text));
        }

        /// <summary>
        /// "dd.MM.yyyy" as "yyyy-MM-dd", the form CONVERT(NVARCHAR(10),...,120) gives.
        /// </summary>
        private string tarihFormatla(string tarih)
        {
            return DateTime.ParseExact(tarih, "dd.MM.yyyy", CultureInfo.InvariantCulture).ToString("yyyy-MM-dd");
        }
    }
}
