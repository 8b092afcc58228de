/*
 * Shows a two-button menu form whose buttons both open a new frmAdresle window. Before opening it,
 * each button sets the static frmAdresle.girisCikisTipi, to "C" for Adres Çıkışı and to "G" for
 * Adres Girişi.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


namespace DalreTix
{
	/// <summary>
	/// Summary description for frmAdreslemeGiris.
	/// </summary>
	public class frmAdreslemeGiris : System.Windows.Forms.Form
	{
		private ImageButton btnAdresCikisi;
		private ImageButton btnAdresGirisi;
		private System.ComponentModel.IContainer components = null;

		public frmAdreslemeGiris()  
		{

			InitializeComponent();
		}
		
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAdreslemeGiris));
			this.btnAdresCikisi = new ImageButton();
			this.btnAdresGirisi = new ImageButton();
			this.SuspendLayout();
			// 
			// btnAdresCikisi
			// 
			this.btnAdresCikisi.BackColor = System.Drawing.Color.White;
			this.btnAdresCikisi.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.btnAdresCikisi.ButtonImage = ((System.Drawing.Image)(resources.GetObject("btnAdresCikisi.ButtonImage")));
			this.btnAdresCikisi.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Regular);
			this.btnAdresCikisi.LabelFont = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
			this.btnAdresCikisi.LabelText = "Adres Çıkışı";
			this.btnAdresCikisi.Location = new System.Drawing.Point(19, 81);
			this.btnAdresCikisi.Name = "btnAdresCikisi";
			this.btnAdresCikisi.Size = new System.Drawing.Size(88, 111);
			this.btnAdresCikisi.TabIndex = 0;
			this.btnAdresCikisi.Click += new System.EventHandler(this.btnAdresCikisi_Click);
			// 
			// btnAdresGirisi
			// 
			this.btnAdresGirisi.BackColor = System.Drawing.Color.White;
			this.btnAdresGirisi.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.btnAdresGirisi.ButtonImage = ((System.Drawing.Image)(resources.GetObject("btnAdresGirisi.ButtonImage")));
			this.btnAdresGirisi.LabelFont = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
			this.btnAdresGirisi.LabelText = "Adres Girişi";
			this.btnAdresGirisi.Location = new System.Drawing.Point(129, 81);
			this.btnAdresGirisi.Name = "btnAdresGirisi";
			this.btnAdresGirisi.Size = new System.Drawing.Size(88, 111);
			this.btnAdresGirisi.TabIndex = 1;
			this.btnAdresGirisi.Click += new System.EventHandler(this.btnAdresGirisi_Click);
			// 
			// frmAdreslemeGiris
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(238, 270);
			this.Controls.Add(this.btnAdresGirisi);
			this.Controls.Add(this.btnAdresCikisi);
			this.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
			this.Name = "frmAdreslemeGiris";
			this.Text = "Dinamik Depo";
			this.ResumeLayout(false);

		}
		#endregion

		

		private void btnAdresCikisi_Click(object sender, System.EventArgs e)
		{
			
			// The static field is shared by every frmAdresle instance, so it is assigned before
			// the new form is created and shown.
			frmAdresle.girisCikisTipi="C";
			frmAdresle frm= new frmAdresle();
			frm.Show();
			frm=null;

		}

		private void btnAdresGirisi_Click(object sender, System.EventArgs e)
		{
			
			frmAdresle.girisCikisTipi="G";
			frmAdresle frm= new frmAdresle();
			frm.Show();
			frm=null;
		}


	}
}
