/*
 * A form that sends the text entered in a barcode box to a web service when Enter is pressed and
 * shows the six returned strings in six labels, one string per label. The service proxy is a field
 * whose URL is copied from frmTerminalGiris.WebServisUrl when the form loads, so lookups use that
 * address. The CE button clears the box and labels for the next entry, and Kapat closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;

namespace WS
{
	public class frmTest : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox txtBarkod;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btnKapat;
		private System.Windows.Forms.Label lblDizi1;
		private System.Windows.Forms.Label lblDizi2;
		private System.Windows.Forms.Label lblDizi3;
		private System.Windows.Forms.Label lblDizi4;
		private System.Windows.Forms.Label lblDizi5;
		private System.Windows.Forms.Label lblDizi6;
		private System.Windows.Forms.Button btnCE;
		/// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// One proxy instance serves every lookup made from this form; its Url is set in
		/// frmTest_Load.
		/// </summary>
		WSOtomasyon.WebService ws = new WSOtomasyon.WebService();

		public frmTest()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() 
		{  
            this.txtBarkod = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnKapat = new System.Windows.Forms.Button();
            this.lblDizi1 = new System.Windows.Forms.Label();
            this.lblDizi2 = new System.Windows.Forms.Label();
            this.lblDizi3 = new System.Windows.Forms.Label();
            this.lblDizi4 = new System.Windows.Forms.Label();
            this.lblDizi5 = new System.Windows.Forms.Label();
            this.lblDizi6 = new System.Windows.Forms.Label();
            this.btnCE = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtBarkod
            // 
            this.txtBarkod.Location = new System.Drawing.Point(2, 23);
            this.txtBarkod.Name = "txtBarkod";
            this.txtBarkod.Size = new System.Drawing.Size(232, 23);
            this.txtBarkod.TabIndex = 0;
            this.txtBarkod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarkod_KeyDown);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(54, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(158, 20);
            this.label1.Text = "Seri Desen Testi";
            // 
            // btnKapat
            // 
            this.btnKapat.Location = new System.Drawing.Point(140, 202);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(72, 20);
            this.btnKapat.TabIndex = 2;
            this.btnKapat.Text = "Kapat";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // lblDizi1
            // 
            this.lblDizi1.Location = new System.Drawing.Point(3, 49);
            this.lblDizi1.Name = "lblDizi1";
            this.lblDizi1.Size = new System.Drawing.Size(231, 20);
            this.lblDizi1.Text = "label2";
            // 
            // lblDizi2
            // 
            this.lblDizi2.Location = new System.Drawing.Point(2, 69);
            this.lblDizi2.Name = "lblDizi2";
            this.lblDizi2.Size = new System.Drawing.Size(231, 20);
            this.lblDizi2.Text = "label2";
            // 
            // lblDizi3
            // 
            this.lblDizi3.Location = new System.Drawing.Point(2, 89);
            this.lblDizi3.Name = "lblDizi3";
            this.lblDizi3.Size = new System.Drawing.Size(231, 20);
            this.lblDizi3.Text = "label2";
            // 
            // lblDizi4
            // 
            this.lblDizi4.Location = new System.Drawing.Point(3, 109);
            this.lblDizi4.Name = "lblDizi4";
            this.lblDizi4.Size = new System.Drawing.Size(231, 20);
            this.lblDizi4.Text = "label2";
            // 
            // lblDizi5
            // 
            this.lblDizi5.Location = new System.Drawing.Point(3, 127);
            this.lblDizi5.Name = "lblDizi5";
            this.lblDizi5.Size = new System.Drawing.Size(231, 20);
            this.lblDizi5.Text = "label2";
            // 
            // lblDizi6
            // 
            this.lblDizi6.Location = new System.Drawing.Point(2, 145);
            this.lblDizi6.Name = "lblDizi6";
            this.lblDizi6.Size = new System.Drawing.Size(231, 20);
            this.lblDizi6.Text = "label2";
            // 
            // btnCE
            // 
            this.btnCE.Location = new System.Drawing.Point(16, 202);
            this.btnCE.Name = "btnCE";
            this.btnCE.Size = new System.Drawing.Size(72, 20);
            this.btnCE.TabIndex = 14;
            this.btnCE.Text = "CE";
            this.btnCE.Click += new System.EventHandler(this.btnCE_Click);
            // 
            // frmTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 275);
            this.Controls.Add(this.btnCE);
            this.Controls.Add(this.lblDizi6);
            this.Controls.Add(this.lblDizi5);
            this.Controls.Add(this.lblDizi4);
            this.Controls.Add(this.lblDizi3);
            this.Controls.Add(this.lblDizi2);
            this.Controls.Add(this.lblDizi1);
            this.Controls.Add(this.btnKapat);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtBarkod);
            this.Name = "frmTest";
            this.Text = "SERİ DESEN TESTİ";
            this.Load += new System.EventHandler(this.frmTest_Load);
            this.ResumeLayout(false);

        }
		#endregion

		private void frmTest_Load(object sender, System.EventArgs e)
		{
			ws.Url = frmTerminalGiris.WebServisUrl;
		}

		/// <summary>
		/// Only the Enter key triggers a lookup; other keys pass through to the text box unchanged.
		/// </summary>
		private void txtBarkod_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				string[] dizi1 = new string[6];

					try
					{
						dizi1= ws.BarkodGetirOtomatikSeri( txtBarkod.Text);
					}
					catch (Exception ex)
					{
						// On any service error the message is shown and the handler returns, so
						// the labels keep their previous values.
						MessageBox.Show(ex.Message);
						return;
					}

                    // Both branches copy elements 0 through 5 in order, so the returned array is
                    // expected to hold at least six strings.
                    if (dizi1[1] != "")
                    {
                        lblDizi1.Text = dizi1[0];
                        lblDizi2.Text = dizi1[1];
                        lblDizi3.Text = dizi1[2];
                        lblDizi4.Text = dizi1[3];
                        lblDizi5.Text = dizi1[4];
                        lblDizi6.Text = dizi1[5];
                    } 
                    else
                    {
                        lblDizi1.Text = dizi1[0];
                        lblDizi2.Text = dizi1[1];
                        lblDizi3.Text = dizi1[2];
                        lblDizi4.Text = dizi1[3];
                        lblDizi5.Text = dizi1[4];
                        lblDizi6.Text = dizi1[5];

                    }
			}
		}

		private void btnKapat_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void btnCE_Click(object sender, System.EventArgs e)
		{
			// Clearing then focusing the text box leaves the form ready for the next barcode.
			txtBarkod.Text = "";
			lblDizi1.Text = "";
			lblDizi2.Text = "";
			lblDizi3.Text = "";
			lblDizi4.Text = "";
			lblDizi5.Text = "";
			lblDizi6.Text = "";
			txtBarkod.Focus();
		}
	}
}
