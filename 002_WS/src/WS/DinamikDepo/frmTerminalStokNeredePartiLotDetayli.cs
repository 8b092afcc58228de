/*
 * Provides a small form with a close button and a five-column list: party code, lot number, SKT,
 * address and quantity. On load it points its web-service proxy at the login form's URL. It takes
 * its stock code and depot number from static fields that a caller sets, and the depot number
 * starts as "0".
 */
using System;
using System.Windows.Forms;
using System.Web.Services;
using System.Web;

namespace WS.DinamikDepo
{
    public class frmTerminalStokNeredePartiLotDetayli : Form
    {
        /// <summary>
        /// Static inputs shared by all instances, assigned by the caller before the form is shown.
        /// </summary>
        public static string gelenStokKodu = "";
        public static string gelenDopoNumarasi = "0";

        WSOtomasyon.WebService ws = new WSOtomasyon.WebService();
        public frmTerminalStokNeredePartiLotDetayli()
        {
            InitializeComponent();
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmStokNeredePartiLotDetayli_Load(object sender, EventArgs e)
        {
            // The URL must be copied here because the proxy is created without one.
            ws.Url = frmTerminalGiris.WebServisUrl;
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lvListeAdres = new System.Windows.Forms.ListView();
            this.columnHeaderPartiKoduAdres = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderLotNoAdres = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSKTAdres = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderAdresKoduAdres = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderMiktarAdres = new System.Windows.Forms.ColumnHeader();
            this.btnKapat = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lvListeAdres
            // 
            this.lvListeAdres.Columns.Add(this.columnHeaderPartiKoduAdres);
            this.lvListeAdres.Columns.Add(this.columnHeaderLotNoAdres);
            this.lvListeAdres.Columns.Add(this.columnHeaderSKTAdres);
            this.lvListeAdres.Columns.Add(this.columnHeaderAdresKoduAdres);
            this.lvListeAdres.Columns.Add(this.columnHeaderMiktarAdres);
            this.lvListeAdres.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lvListeAdres.FullRowSelect = true;
            this.lvListeAdres.Location = new System.Drawing.Point(0, 27);
            this.lvListeAdres.Name = "lvListeAdres";
            this.lvListeAdres.Size = new System.Drawing.Size(235, 247);
            this.lvListeAdres.TabIndex = 65;
            this.lvListeAdres.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderPartiKoduAdres
            // 
            this.columnHeaderPartiKoduAdres.Text = "Parti Kodu";
            this.columnHeaderPartiKoduAdres.Width = 70;
            // 
            // columnHeaderLotNoAdres
            // 
            this.columnHeaderLotNoAdres.Text = "Lot No";
            this.columnHeaderLotNoAdres.Width = 41;
            // 
            // columnHeaderSKTAdres
            // 
            this.columnHeaderSKTAdres.Text = "SKT";
            this.columnHeaderSKTAdres.Width = 69;
            // 
            // columnHeaderAdresKoduAdres
            // 
            this.columnHeaderAdresKoduAdres.Text = "Adres";
            this.columnHeaderAdresKoduAdres.Width = 60;
            // 
            // columnHeaderMiktarAdres
            // 
            this.columnHeaderMiktarAdres.Text = "Miktar";
            this.columnHeaderMiktarAdres.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeaderMiktarAdres.Width = 60;
            // 
            // btnKapat
            // 
            this.btnKapat.Location = new System.Drawing.Point(4, 2);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(231, 20);
            this.btnKapat.TabIndex = 66;
            this.btnKapat.Text = "Kapat";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // frmTerminalStokNeredePartiLotDetayli
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 275);
            this.Controls.Add(this.btnKapat);
            this.Controls.Add(this.lvListeAdres);
            this.Name = "frmStokNeredePartiLotDetayli";
            this.Text = "PL Detaylı Stok Goster";
            this.Load += new System.EventHandler(this.frmStokNeredePartiLotDetayli_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Columns are laid out in the order party code, lot number, SKT, address, quantity, and
        /// quantity is right-aligned.
        /// </summary>
        private System.Windows.Forms.ListView lvListeAdres;
        private System.Windows.Forms.ColumnHeader columnHeaderPartiKoduAdres;
        private System.Windows.Forms.ColumnHeader columnHeaderLotNoAdres;
        private System.Windows.Forms.ColumnHeader columnHeaderSKTAdres;
        private System.Windows.Forms.ColumnHeader columnHeaderAdresKoduAdres;
        private System.Windows.Forms.ColumnHeader columnHeaderMiktarAdres;
        private System.Windows.Forms.Button btnKapat;
    }
}
