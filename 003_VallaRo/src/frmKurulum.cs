/*
 * Declares the private control fields of a partial Windows Forms form: two panels, a list view
 * with two column headers, a group box, labels, text boxes and two buttons.
 */
using System.Windows.Forms;

namespace VallaRo
{
    public partial class frmKurulum : Form
    {
        /// <summary>
        /// None of these fields is initialized here, so each stays null until assigned, and using
        /// one earlier throws a NullReferenceException.
        /// </summary>
        private Panel panel1;
        private Label lblAktarimMesaj;
        private ListView lvListe;
        /// <summary>
        /// These headers show in lvListe only after being added to its Columns collection.
        /// </summary>
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private GroupBox groupBoxLisans;
        private TextBox txtVergiNumarasi;
        private Label lblVergiNumarasi;
        private Label lbltelefonFormati;
        private Button btnKapat;
        private TextBox txtTelefon;
        private Label lblTelefon;
        private TextBox txtSehir;
        private Label lblSehir;
        private TextBox txtUlke;
        private Label lblUlke;
        private TextBox txtEPosta;
        private Label lblEPosta;
        private TextBox txtFirmaAdi;
        private Label lblFirmaAdi;
        private Label label2;
        private TextBox txtLisansNumarasi;
        private Button btnLisansNumarasiAl;
        private TextBox txtIpAdresi;
        private Label lblIpAdresi;
        private TextBox txtSirketAdi;
        private Label lblSirketAdi;
        private TextBox txtVergiDairesi;
        private Panel panel2;
    }
}
