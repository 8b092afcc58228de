/*
 * Declares the controls of a multi-page Windows CE form: a tab control with five pages, three
 * panels, text and numeric entry boxes, a date picker, a combo box, a check box, buttons, picture
 * boxes, three list views with their column headers, and a soft input panel. The fields only hold
 * references and create nothing themselves, so each one stays null until it is assigned before the
 * form is shown. Dispose is the only method, and it ties the form's teardown to the components
 * container so that non-control components are released along with the form.
 */
using System.Windows.Forms;

namespace WS
{
    public partial class frmTerminalStokVirman : System.Windows.Forms.Form
    {
        /// <summary>
        /// The five TabPage fields declared below belong to this tab control. The fields do not fix
        /// which controls sit on which page or in what order the pages appear.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TabPage tabPage3;
        /// <summary>
        /// intTextBox and txtFloatTextBox are project types used in place of TextBox for several
        /// numeric inputs. Their rules for what they accept are not defined in this class.
        /// </summary>
        private intTextBox txtEvrakSira;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnFisNoIleri;
        private System.Windows.Forms.Button btnFisNoGeri;
        private System.Windows.Forms.Button btnYeniFis;
        private System.Windows.Forms.DateTimePicker dtEvrakTarihi;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbDepo;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox txtStokKodu;
        private System.Windows.Forms.PictureBox pictureBarkod;
        private System.Windows.Forms.TextBox txtBarkod;
        private System.Windows.Forms.TextBox txtStokAdi;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtPartiKodu;
        private System.Windows.Forms.PictureBox pictureBox1;
        private intTextBox txtLotNo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtAdresKodu;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblBirimAdi;
        private txtFloatTextBox txtMiktar;
        private System.Windows.Forms.Button btnEkle;
        private System.Windows.Forms.PictureBox pictureKlavye;
        /// <summary>
        /// The InputPanel component drives the Windows CE software input panel. Because it is a
        /// component rather than a control, it is not released through the form's control tree.
        /// </summary>
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Panel panel3;
        /// <summary>
        /// The column header fields that follow (ID, stock code, name, quantity, parti, lot, row
        /// number, guid and PLMIKTAR) are declared separately from this list view. The order in
        /// which they are added to it decides the column order.
        /// </summary>
        private System.Windows.Forms.ListView lvListeUstBilgi;
        private System.Windows.Forms.ColumnHeader columnHeaderID;
        private System.Windows.Forms.ColumnHeader columnHeaderStokKodu;
        private System.Windows.Forms.ColumnHeader columnHeaderSokAdi;
        private System.Windows.Forms.ColumnHeader columnHeaderMiktar;
        private System.Windows.Forms.ColumnHeader columnHeaderParti;
        private System.Windows.Forms.ColumnHeader columnHeaderLot;
        private System.Windows.Forms.PictureBox pictureKlavye2;
        private System.Windows.Forms.PictureBox pictureKapat;
        private System.Windows.Forms.ColumnHeader columnHeaderSatirNo;
        private txtFloatTextBox txtCevrim;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.PictureBox pictureSatirSil;
        private System.Windows.Forms.Label lblSatirSil;
        private System.Windows.Forms.Button btnCE;
        private System.Windows.Forms.Button btnArama;
        private System.Windows.Forms.TextBox txtStokAdiArama;
        private System.Windows.Forms.TextBox txtStokKoduArama;
        private System.Windows.Forms.Label label13;
        /// <summary>
        /// This list view pairs with the two generic columnHeader1 and columnHeader2 fields.
        /// </summary>
        private System.Windows.Forms.ListView lvListeStokArama;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Button btnDevam;
        /// <summary>
        /// This list view has four column fields: chPartiKodu, chLotNo, columnHeader3 and chSKT.
        /// </summary>
        private System.Windows.Forms.ListView lvPartiLot;
        private System.Windows.Forms.ColumnHeader chPartiKodu;
        private System.Windows.Forms.ColumnHeader chLotNo;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader chSKT;
        private System.Windows.Forms.Button btnEtiketBasimEvragi;
        private System.Windows.Forms.TextBox txtEvrakSeri;
        private System.Windows.Forms.ColumnHeader columnHeaderGuid;
        private System.Windows.Forms.PictureBox pictureBoxYeniStok;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnMiktarDegistir;
        private txtFloatTextBox txtYeniMiktar;
        private intTextBox txtKoliNo;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Button btnVirmanlanacakStok;
        private System.Windows.Forms.CheckBox chkVirmanSecimi;
        private System.Windows.Forms.PictureBox pictureBox2;
        /// <summary>
        /// The fields ending in 2 form a second set parallel to the item-entry fields above,
        /// covering barcode, stock code, name, parti, lot, quantity, conversion and koli number. A
        /// change to one set usually needs the same change to the other.
        /// </summary>
        private txtFloatTextBox txtMiktar2;
        private intTextBox txtLotNo2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtPartiKodu2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.TextBox txtStokAdi2;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtStokKodu2;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.TextBox txtBarkod2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblBirimAdi2;
        private txtFloatTextBox txtCevrim2;
        private System.Windows.Forms.Label label16;
        private intTextBox txtKoliNo2;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button btnAnaStokgaGec;
        private System.Windows.Forms.Button btnAramaYap1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ColumnHeader columnHeaderPLMIKTAR;
        /// <summary>
        /// This container holds components that must be disposed with the form. It may stay null,
        /// which is why Dispose checks it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is true only when Dispose is called explicitly. On the finalizer path
            // other managed objects may already be gone, so the container is not touched.
            if (disposing)
            {
                // Skipping a null container avoids a NullReferenceException during teardown when
                // no components were ever registered.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base call runs whether disposing is true or false, so the form's own window
            // resources are always released.
            base.Dispose(disposing);
        }
    }
}
