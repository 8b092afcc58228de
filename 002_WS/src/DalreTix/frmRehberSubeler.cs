/*
 * Designer part of the branch lookup form: it lays out the two search rows, their "?" buttons, the
 * result grid and the close button on one coral panel, and wires their events to handlers in the
 * other part. The grid's table style maps table "TBLSUBELER" and columns SUBE_KODU and UNVAN, so
 * data filled under another table name loses these headers and widths.
 */
namespace DalreTix
{
    partial class frmRehberSubeler
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Static return mode, where 0 returns the code and any other value returns the name. It is
        /// set by the constructor and read by the grid click handler.
        /// </summary>
        public static int donusTipi=0;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnBul2 = new System.Windows.Forms.Button();
            this.btnBul1 = new System.Windows.Forms.Button();
            this.txtAdi = new System.Windows.Forms.TextBox();
            this.txtKodu = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dgListe = new System.Windows.Forms.DataGrid();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn2 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.btnKapat = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Coral;
            this.panel1.Controls.Add(this.btnBul2);
            this.panel1.Controls.Add(this.btnBul1);
            this.panel1.Controls.Add(this.txtAdi);
            this.panel1.Controls.Add(this.txtKodu);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.dgListe);
            this.panel1.Controls.Add(this.btnKapat);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(240, 272);
            // 
            // btnBul2
            // 
            this.btnBul2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnBul2.Location = new System.Drawing.Point(213, 26);
            this.btnBul2.Name = "btnBul2";
            this.btnBul2.Size = new System.Drawing.Size(22, 18);
            this.btnBul2.TabIndex = 0;
            this.btnBul2.Text = "?";
            this.btnBul2.Click += new System.EventHandler(this.btnBul2_Click);
            // 
            // btnBul1
            // 
            this.btnBul1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnBul1.Location = new System.Drawing.Point(213, 4);
            this.btnBul1.Name = "btnBul1";
            this.btnBul1.Size = new System.Drawing.Size(22, 18);
            this.btnBul1.TabIndex = 1;
            this.btnBul1.Text = "?";
            this.btnBul1.Click += new System.EventHandler(this.btnBul1_Click);
            // 
            // txtAdi
            // 
            this.txtAdi.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtAdi.Location = new System.Drawing.Point(39, 25);
            this.txtAdi.Name = "txtAdi";
            this.txtAdi.Size = new System.Drawing.Size(169, 19);
            this.txtAdi.TabIndex = 2;
            this.txtAdi.GotFocus += new System.EventHandler(this.txtAdi_GotFocus);
            this.txtAdi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtStokAdi_KeyPress);
            // 
            // txtKodu
            // 
            this.txtKodu.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtKodu.Location = new System.Drawing.Point(39, 3);
            this.txtKodu.Name = "txtKodu";
            this.txtKodu.Size = new System.Drawing.Size(169, 19);
            this.txtKodu.TabIndex = 3;
            this.txtKodu.GotFocus += new System.EventHandler(this.txtKodu_GotFocus);
            this.txtKodu.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtStokKodu_KeyPress);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label1.Location = new System.Drawing.Point(2, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 12);
            this.label1.Text = "Kodu:";
            // 
            // dgListe
            // 
            this.dgListe.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.dgListe.Location = new System.Drawing.Point(1, 48);
            this.dgListe.Name = "dgListe";
            this.dgListe.SelectionBackColor = System.Drawing.Color.Red;
            this.dgListe.Size = new System.Drawing.Size(238, 195);
            this.dgListe.TabIndex = 5;
            this.dgListe.TableStyles.Add(this.dataGridTableStyle1);
            this.dgListe.Click += new System.EventHandler(this.dgListe_Click);
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn1);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn2);
            this.dataGridTableStyle1.MappingName = "TBLSUBELER";
            // 
            // dataGridTextBoxColumn1
            // 
            this.dataGridTextBoxColumn1.Format = "";
            this.dataGridTextBoxColumn1.FormatInfo = null;
            this.dataGridTextBoxColumn1.HeaderText = "SKODU";
            this.dataGridTextBoxColumn1.MappingName = "SUBE_KODU";
            // 
            // dataGridTextBoxColumn2
            // 
            this.dataGridTextBoxColumn2.Format = "";
            this.dataGridTextBoxColumn2.FormatInfo = null;
            this.dataGridTextBoxColumn2.HeaderText = "SUBE ADI";
            this.dataGridTextBoxColumn2.MappingName = "UNVAN";
            this.dataGridTextBoxColumn2.Width = 200;
            // 
            // btnKapat
            // 
            this.btnKapat.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnKapat.Location = new System.Drawing.Point(160, 246);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(72, 20);
            this.btnKapat.TabIndex = 6;
            this.btnKapat.Text = "Kapat";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label2.Location = new System.Drawing.Point(3, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 12);
            this.label2.Text = "Adı:";
            // 
            // frmRehberSubeler
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(238, 275);
            this.Controls.Add(this.panel1);
            this.Name = "frmRehberSubeler";
            this.Text = "Şubeler";
            this.Load += new System.EventHandler(this.frmRehberSubeler_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnKapat;
        private System.Windows.Forms.DataGrid dgListe;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Replaced by a new connection on each search.
        /// </summary>
        private System.Data.SqlServerCe.SqlCeConnection Baglan;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnBul1;
        public System.Windows.Forms.Form frm2;
        private System.Windows.Forms.Button btnBul2;
        /// <summary>
        /// Receives the chosen code or name and gets focus back on close.
        /// </summary>
        public System.Windows.Forms.TextBox txtKod;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn1;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn2;
        private System.Windows.Forms.TextBox txtAdi;
        private System.Windows.Forms.TextBox txtKodu;
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
    }
}
