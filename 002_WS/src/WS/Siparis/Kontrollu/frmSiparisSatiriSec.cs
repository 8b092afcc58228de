/*
 * Shows the lines of one order for a stock code, fetched from the web service, and hands the line
 * the user picks back to the calling form. The constructor stores the order series, order number,
 * stock code, type, kind and the caller's TextBox. Load points the service proxy at the configured
 * URL, checks the connection and fills the list through SiparisSatirlari. The button writes the
 * first selected row into that TextBox as six values joined by "|", then closes the form.
 */
#pragma warning disable 1591

namespace WS.Siparis.Kontrollu
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmSiparisSatiriSec : System.Windows.Forms.Form
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Panel panel1;
        private Label label1;
        private Button btnSecveDevamEt;
        private ListView lvListe;
        private ColumnHeader columnHeaderSipGuid;
        private ColumnHeader columnHeaderSipStokKodu;
        private ColumnHeader columnHeaderSipStokAdi;
        private ColumnHeader columnHeaderSipMiktar;
        private ColumnHeader columnHeaderSipTeslimMiktar;
        private ColumnHeader columnHeaderToleransDahil;

        /// <summary>
        /// The proxy's Url is assigned in Load, before SiparisSatirlari makes its request.
        /// </summary>
        WS.WSOtomasyon.WebService ws = new WSOtomasyon.WebService();

        public string _siparisEvrakSeri = "";
        public string _siparisEvrakSira = "";
        public string _stokKodu = "";
        public int _gelen_sip_tip = 0;
        public int _gelen_sip_cins = 0;

        private Form donusFormu;
        /// <summary>
        /// The caller's TextBox is the only place this form writes a result.
        /// </summary>
        private TextBox donusSecilenSiparisSatiri;

        public frmSiparisSatiriSec(Form hangiForm, string siparisEvrakSeri, string siparisEvrakSira, string stokKodu, int gelen_sip_tip, int gelen_sip_cins, TextBox secilenSatir)
        {
            this.donusSecilenSiparisSatiri = secilenSatir;

            this.donusFormu = hangiForm;
            _siparisEvrakSeri = siparisEvrakSeri;
            _siparisEvrakSira = siparisEvrakSira;
            _stokKodu = stokKodu;
            _gelen_sip_tip = gelen_sip_tip;
            _gelen_sip_cins = gelen_sip_cins;
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        private void frmSiparisSatiriSec_Load(object sender, System.EventArgs e)
        {
            // The URL must be in place before the service is called in SiparisSatirlari below.
            ws.Url = WS.frmTerminalGiris.WebServisUrl;

            // If the connection test fails, the form closes before any rows are loaded, and the
            // caller's TextBox is left untouched.
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                this.Close();
                return;
            }

            SiparisSatirlari(_siparisEvrakSeri, _siparisEvrakSira, _stokKodu, _gelen_sip_tip, _gelen_sip_cins);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// ControlBox is false, so the window has no close box and the "Devam Et" button is the
        /// user's way out.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.lvListe = new System.Windows.Forms.ListView();
            this.columnHeaderSipGuid = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSipStokKodu = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSipStokAdi = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSipMiktar = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSipTeslimMiktar = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderToleransDahil = new System.Windows.Forms.ColumnHeader();
            this.btnSecveDevamEt = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Gold;
            this.panel1.Controls.Add(this.lvListe);
            this.panel1.Controls.Add(this.btnSecveDevamEt);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(4, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(231, 268);
            // 
            // lvListe
            // 
            this.lvListe.Columns.Add(this.columnHeaderSipGuid);
            this.lvListe.Columns.Add(this.columnHeaderSipStokKodu);
            this.lvListe.Columns.Add(this.columnHeaderSipStokAdi);
            this.lvListe.Columns.Add(this.columnHeaderSipMiktar);
            this.lvListe.Columns.Add(this.columnHeaderSipTeslimMiktar);
            this.lvListe.Columns.Add(this.columnHeaderToleransDahil);
            this.lvListe.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lvListe.FullRowSelect = true;
            this.lvListe.Location = new System.Drawing.Point(3, 52);
            this.lvListe.Name = "lvListe";
            this.lvListe.Size = new System.Drawing.Size(225, 213);
            this.lvListe.TabIndex = 22;
            this.lvListe.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderSipGuid
            // 
            this.columnHeaderSipGuid.Text = "Guid";
            this.columnHeaderSipGuid.Width = 1;
            // 
            // columnHeaderSipStokKodu
            // 
            this.columnHeaderSipStokKodu.Text = "Stok Kodu";
            this.columnHeaderSipStokKodu.Width = 112;
            // 
            // columnHeaderSipStokAdi
            // 
            this.columnHeaderSipStokAdi.Text = "Stok Adı";
            this.columnHeaderSipStokAdi.Width = 150;
            // 
            // columnHeaderSipMiktar
            // 
            this.columnHeaderSipMiktar.Text = "SipMik";
            this.columnHeaderSipMiktar.Width = 50;
            // 
            // columnHeaderSipTeslimMiktar
            // 
            this.columnHeaderSipTeslimMiktar.Text = "TesMik";
            this.columnHeaderSipTeslimMiktar.Width = 50;
            // 
            // columnHeaderToleransDahil
            // 
            this.columnHeaderToleransDahil.Text = "Tolerans";
            this.columnHeaderToleransDahil.Width = 50;
            // 
            // btnSecveDevamEt
            // 
            this.btnSecveDevamEt.Location = new System.Drawing.Point(3, 26);
            this.btnSecveDevamEt.Name = "btnSecveDevamEt";
            this.btnSecveDevamEt.Size = new System.Drawing.Size(225, 20);
            this.btnSecveDevamEt.TabIndex = 3;
            this.btnSecveDevamEt.Text = "Devam Et";
            this.btnSecveDevamEt.Click += new System.EventHandler(this.btnSecveDevamEt_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(29, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(199, 20);
            this.label1.Text = "Sevkedilecek Satırını Seçiniz.";
            // 
            // frmSiparisSatiriSec
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 275);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Name = "frmSiparisSatiriSec";
            this.Text = "Sipariş Satırı Seç";
            this.Load += new System.EventHandler(this.frmSiparisSatiriSec_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Sends the two numeric filters as strings. If the call throws or the DataSet has no
        /// table, Tables[0] fails, the empty catch absorbs it and the list stays as it was, with no
        /// message to the user.
        /// </summary>
        private void SiparisSatirlari(string siparisEvrakSeri, string siparisEvrakSira, string stokKodu, int gelen_sip_tip, int gelen_sip_cins)
        {
            DataSet ds = new DataSet();

            try
            {
                ds = ws.SiparistekiStokSatirlari(siparisEvrakSeri, siparisEvrakSira, stokKodu, gelen_sip_tip.ToString(), gelen_sip_cins.ToString());

                DataTable dt = ds.Tables[0];

                lvListe.Items.Clear();

                if (dt != null)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow dr = dt.Rows[i];
                        // Reading a column of a row in the Deleted state throws, so such rows are
                        // skipped.
                        if (dr.RowState != DataRowState.Deleted)
                        {
                            // The Guid is the item text, so it sits in the first column, which is
                            // 1 pixel wide and shows almost nothing. The subitems are added in
                            // column order, and the click handler reads them back by index 0 to 5.
                            ListViewItem item = new ListViewItem(dr["sip_Guid"].ToString());

                            item.SubItems.Add(dr["sip_stok_kod"].ToString());
                            item.SubItems.Add(dr["sto_isim"].ToString());
                            item.SubItems.Add(dr["sip_miktar"].ToString());
                            item.SubItems.Add(dr["sip_teslim_miktar"].ToString());
                            // This second delivered amount is shown under the "Tolerans" header.
                            item.SubItems.Add(dr["sip_teslim_miktar2"].ToString());
                            
                            lvListe.Items.Add(item);
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Loops over the items and handles only the first selected row, because of the break. For
        /// a row with Guid g, code ST01, name Vida, amounts 100, 40 and 45, the TextBox receives
        /// "g|ST01|Vida|100|40|45". With no selection, the TextBox keeps its prior text.
        /// </summary>
        private void btnSecveDevamEt_Click(object sender, System.EventArgs e)
        {
            string sec_sip_guid;
            string sec_sip_stok_kod;
            string sec_sip_sto_isim;
            string sec_sip_miktar;
            string sec_sip_teslim_miktar;
            string sec_sip_teslim_miktar2;

            try
            {
                for (int i = 0; i < lvListe.Items.Count; i++)
                {
                    if (lvListe.Items[i].Selected)
                    {
                        sec_sip_guid = lvListe.Items[i].SubItems[0].Text;
                        sec_sip_stok_kod = lvListe.Items[i].SubItems[1].Text;
                        sec_sip_sto_isim = lvListe.Items[i].SubItems[2].Text;
                        sec_sip_miktar = lvListe.Items[i].SubItems[3].Text;
                        sec_sip_teslim_miktar = lvListe.Items[i].SubItems[4].Text;
                        sec_sip_teslim_miktar2 = lvListe.Items[i].SubItems[5].Text;

                        // A name or amount that contains "|" would shift the later fields when the
                        // caller splits this text.
                        this.donusSecilenSiparisSatiri.Text = sec_sip_guid + "|" +
                            sec_sip_stok_kod + "|" +
                            sec_sip_sto_isim + "|" +
                            sec_sip_miktar + "|" + 
                            sec_sip_teslim_miktar + "|" +
                            sec_sip_teslim_miktar2;

                        break;
                    }
                }
            }
            catch (Exception err)
            {

                string hata = err.Message.ToString();
            }

            // The form closes whether or not a row was selected or an error occurred.
            this.Close();
        }
    }
}
