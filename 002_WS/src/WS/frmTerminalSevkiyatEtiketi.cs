/*
 * Sends a shipping label for one document to a chosen printer through the web service. On load it
 * fills the depot list and preselects the user's default depot, which raises the depot handler to
 * load that depot's printers, and then it loads the label types. The print button parses the
 * document number and the label count. It submits the request only when a printer and a label type
 * are both chosen.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace WS
{
    /// <summary>
    /// Sevkiyat etiketi: seçilen irsaliye için sevkiyat etiketini seçilen yazıcıya gönderir
    /// (frmTerminalKontrolluSevkETicaret'teki etiket basımı gibi, ws.SevkiyatEtiketiKaydet).
    /// </summary>
    public class frmTerminalSevkiyatEtiketi : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbDepo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtEvrakSeri;
        private System.Windows.Forms.TextBox txtEvrakSira;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbEtiketTipi;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbYazicilar;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtEtiketMiktari;
        private System.Windows.Forms.Button btnYazdir;
        private System.Windows.Forms.Button btnKapat;
        private System.ComponentModel.IContainer components = null;
        WS.WSOtomasyon.WebService ws = new WS.WSOtomasyon.WebService();

        public frmTerminalSevkiyatEtiketi()
        {
            InitializeComponent();
        }

        private void frmTerminalSevkiyatEtiketi_Load(object sender, EventArgs e)
        {
            // This must stay before the depot list is filled: selecting the default depot below
            // raises SelectedIndexChanged, and that handler already queries printers through ws.
            ws.Url = frmTerminalGiris.WebServisUrl;
            cmbDepo.Items.Clear();
            for (int i = 0; i < Terminal_Depolar.depolistesi.Count; i++)
            {
                cmbDepo.Items.Add(Terminal_Depolar.depolistesi[i].dep_dizi);
                // Entries are ';'-separated strings whose first field is the depot number. The
                // trailing ';' keeps depot 1 from matching depot 12, so "1;" matches "1;..." but
                // not "12;...". If several entries match, the last one wins. If none matches,
                // nothing is selected and no printers load until the user picks a depot.
                if (Terminal_Depolar.depolistesi[i].dep_dizi.StartsWith(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";"))
                {
                    cmbDepo.SelectedIndex = i;
                }
            }
            EtiketTipleri();
        }

        /// <summary>
        /// The built-in "SevkiyatEtiketi" is listed first, but only when the parameter of that name
        /// reads "E". It is followed by each non-deleted template file name with .repx removed, so
        /// "Koli.repx" becomes "Koli". The first entry is selected when the list has any.
        /// </summary>
        private void EtiketTipleri()
        {
            DataSet ds = ws.SablonlarTipineGore("SEVKIYAT");
            DataTable dt = ds.Tables[0];
            cmbEtiketTipi.Items.Clear();
            if (ws.parametreDegerOku("SevkiyatEtiketi", "-1") == "E")
            {
                cmbEtiketTipi.Items.Add("SevkiyatEtiketi");
            }
            if (dt != null)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dt.Rows[i];
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        cmbEtiketTipi.Items.Add(dr["DOSYAADI"].ToString().Replace(".repx", ""));
                    }
                }
            }
            if (cmbEtiketTipi.Items.Count > 0) cmbEtiketTipi.SelectedIndex = 0;
        }

        private void cmbDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the depot number before the first ';' is sent. The printer list is rebuilt from
            // scratch on every depot change.
            DataSet ds = ws.YazicilariListele(cmbDepo.Text.Split(';')[0], "SEVKIYAT");
            DataTable dt = ds.Tables[0];
            cmbYazicilar.Items.Clear();
            if (dt == null) return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    cmbYazicilar.Items.Add(dr["YAZICI"].ToString());
                    // If the default printer appears more than once, the last occurrence stays
                    // selected.
                    if (frmTerminalGiris.kullaniciVarsayilanEvrakYazici == dr["YAZICI"].ToString())
                    {
                        cmbYazicilar.SelectedIndex = cmbYazicilar.Items.Count - 1;
                    }
                }
            }
            // This falls back to the first printer when the default is absent, so a printer is
            // selected whenever the depot has any.
            if (cmbYazicilar.SelectedIndex < 0 && cmbYazicilar.Items.Count > 0) cmbYazicilar.SelectedIndex = 0;
        }

        private void btnYazdir_Click(object sender, EventArgs e)
        {
            int evrakSira;
            int etiketMiktari;
            // Non-numeric input returns focus to the offending box without a message, and nothing
            // is sent.
            if (!int.TryParse(txtEvrakSira.Text, out evrakSira))
            {
                txtEvrakSira.Focus();
                return;
            }
            if (!int.TryParse(txtEtiketMiktari.Text, out etiketMiktari))
            {
                txtEtiketMiktari.Focus();
                return;
            }
            // With no printer or no label type chosen, the click does nothing and shows no
            // message.
            if (cmbYazicilar.Text != "" && cmbEtiketTipi.Text != "")
            {
                // The series and number are passed twice and DateTime.Now three times, with a
                // fixed 1 before the label type, printer and count. The confirmation follows as
                // soon as the call returns.
                ws.SevkiyatEtiketiKaydet(frmTerminalGiris.terminalNo, frmTerminalGiris.kullaniciAdi,
                                     txtEvrakSeri.Text, evrakSira,
                                     DateTime.Now, DateTime.Now, DateTime.Now,
                                     txtEvrakSeri.Text, evrakSira,
                                     1,
                                     cmbEtiketTipi.Text, cmbYazicilar.Text, etiketMiktari);
                MessageBox.Show("Yazıcıya Gönderildi");
            }
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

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
            this.label1 = new System.Windows.Forms.Label();
            this.cmbDepo = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtEvrakSeri = new System.Windows.Forms.TextBox();
            this.txtEvrakSira = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbEtiketTipi = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbYazicilar = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtEtiketMiktari = new System.Windows.Forms.TextBox();
            this.btnYazdir = new System.Windows.Forms.Button();
            this.btnKapat = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(3, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 20);
            this.label1.Text = "Depo :";
            // 
            // cmbDepo
            // 
            this.cmbDepo.Location = new System.Drawing.Point(75, 3);
            this.cmbDepo.Name = "cmbDepo";
            this.cmbDepo.Size = new System.Drawing.Size(160, 23);
            this.cmbDepo.TabIndex = 0;
            this.cmbDepo.SelectedIndexChanged += new System.EventHandler(this.cmbDepo_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(3, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 20);
            this.label2.Text = "İrsaliye :";
            // 
            // txtEvrakSeri
            // 
            this.txtEvrakSeri.Location = new System.Drawing.Point(75, 32);
            this.txtEvrakSeri.Name = "txtEvrakSeri";
            this.txtEvrakSeri.Size = new System.Drawing.Size(60, 23);
            this.txtEvrakSeri.TabIndex = 1;
            // 
            // txtEvrakSira
            // 
            this.txtEvrakSira.Location = new System.Drawing.Point(139, 32);
            this.txtEvrakSira.Name = "txtEvrakSira";
            this.txtEvrakSira.Size = new System.Drawing.Size(96, 23);
            this.txtEvrakSira.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(3, 64);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 20);
            this.label3.Text = "Etiket :";
            // 
            // cmbEtiketTipi
            // 
            this.cmbEtiketTipi.Location = new System.Drawing.Point(75, 61);
            this.cmbEtiketTipi.Name = "cmbEtiketTipi";
            this.cmbEtiketTipi.Size = new System.Drawing.Size(160, 23);
            this.cmbEtiketTipi.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(3, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 20);
            this.label4.Text = "Yazıcı :";
            // 
            // cmbYazicilar
            // 
            this.cmbYazicilar.Location = new System.Drawing.Point(75, 90);
            this.cmbYazicilar.Name = "cmbYazicilar";
            this.cmbYazicilar.Size = new System.Drawing.Size(160, 23);
            this.cmbYazicilar.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(3, 122);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 20);
            this.label5.Text = "Miktar :";
            // 
            // txtEtiketMiktari
            // 
            this.txtEtiketMiktari.Location = new System.Drawing.Point(75, 119);
            this.txtEtiketMiktari.Name = "txtEtiketMiktari";
            this.txtEtiketMiktari.Size = new System.Drawing.Size(60, 23);
            this.txtEtiketMiktari.TabIndex = 5;
            this.txtEtiketMiktari.Text = "1";
            // 
            // btnYazdir
            // 
            this.btnYazdir.Location = new System.Drawing.Point(3, 160);
            this.btnYazdir.Name = "btnYazdir";
            this.btnYazdir.Size = new System.Drawing.Size(112, 30);
            this.btnYazdir.TabIndex = 6;
            this.btnYazdir.Text = "Yazdır";
            this.btnYazdir.Click += new System.EventHandler(this.btnYazdir_Click);
            // 
            // btnKapat
            // 
            this.btnKapat.Location = new System.Drawing.Point(123, 160);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(112, 30);
            this.btnKapat.TabIndex = 7;
            this.btnKapat.Text = "Kapat";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // frmTerminalSevkiyatEtiketi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(238, 295);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbDepo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtEvrakSeri);
            this.Controls.Add(this.txtEvrakSira);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cmbEtiketTipi);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cmbYazicilar);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtEtiketMiktari);
            this.Controls.Add(this.btnYazdir);
            this.Controls.Add(this.btnKapat);
            this.Name = "frmTerminalSevkiyatEtiketi";
            this.Text = "Sevkiyat Etiketi";
            this.Load += new System.EventHandler(this.frmTerminalSevkiyatEtiketi_Load);
            this.ResumeLayout(false);
        }
    }
}
