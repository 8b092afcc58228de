/*
 * Checks a configured update address for a newer build of DalreTix.exe and, if the user agrees,
 * downloads it over the copy beside the running assembly. Pressing the check button first probes a
 * configured internet-check address, then calls Download from offset 0. Download decides a new
 * version exists only when the server's content length differs from the local file's length. The
 * old file is moved into a Yedek folder before the new one is written. All work runs on the UI
 * thread, and the three stream fields are shared across calls and closed in Download's finally
 * block.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Net;
using System.Configuration;


namespace Guncelleme
{
    public class frmGuncelle : Form
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblVersiyon = new System.Windows.Forms.Label();
            this.btnKontrol = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.lblDurumBilgisi = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnKapat = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblVersiyon
            // 
            this.lblVersiyon.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblVersiyon.ForeColor = System.Drawing.Color.White;
            this.lblVersiyon.Location = new System.Drawing.Point(140, 16);
            this.lblVersiyon.Name = "lblVersiyon";
            this.lblVersiyon.Size = new System.Drawing.Size(83, 20);
            // 
			// btnKontrol
            // 
            this.btnKontrol.Location = new System.Drawing.Point(16, 46);
            this.btnKontrol.Name = "btnKontrol";
            this.btnKontrol.Size = new System.Drawing.Size(207, 31);
            this.btnKontrol.TabIndex = 3;
            this.btnKontrol.Text = "Versiyon Kontrol";
            this.btnKontrol.Click += new System.EventHandler(this.btnKontrol_Click);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(16, 93);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(207, 20);
            this.label3.Text = "Durum Bilgisi :";
            // 
            // lblDurumBilgisi
            // 
            this.lblDurumBilgisi.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblDurumBilgisi.ForeColor = System.Drawing.Color.White;
            this.lblDurumBilgisi.Location = new System.Drawing.Point(16, 122);
            this.lblDurumBilgisi.Name = "lblDurumBilgisi";
            this.lblDurumBilgisi.Size = new System.Drawing.Size(207, 51);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(16, 188);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(207, 34);
            // 
            // btnKapat
            // 
            this.btnKapat.Location = new System.Drawing.Point(151, 243);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(72, 20);
            this.btnKapat.TabIndex = 6;
            this.btnKapat.Text = "Kapat";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
			// frmGuncelle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.DarkSlateGray;
            this.ClientSize = new System.Drawing.Size(238, 275);
            this.Controls.Add(this.btnKapat);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.lblDurumBilgisi);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnKontrol);
            this.Controls.Add(this.lblVersiyon);
            this.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.ForeColor = System.Drawing.Color.White;
            this.Name = "frmGuncelle";
            this.Text = "GUNCELLEME";
            this.Load += new System.EventHandler(this.frmGuncelle_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblVersiyon;
        private System.Windows.Forms.Button btnKontrol;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblDurumBilgisi;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button btnKapat;
        /// <summary>
        /// Stream fields are held at class level so Download's finally block can close whichever of
        /// them were opened, including when an exception interrupts the copy.
        /// </summary>
        private Stream strResponse;
        private FileStream strLocal;
        private FileStream program;

        public frmGuncelle()
        {
            InitializeComponent();
        }

        private void frmGuncelle_Load(object sender, EventArgs e)
        {
            

        }


 


        public static bool internetVarmi()
        {
            // The request object is created before the try block, so only failures from
            // GetResponse are turned into false.
            WebRequest istek = WebRequest.Create(ConfigurationManager.AppSettings["InternetKontrolAdresi"]);
            WebResponse cevap;
            try
            {
                // Any exception from the probe, such as a DNS failure or an HTTP error status,
                // counts as no connection.
                cevap = istek.GetResponse();
                cevap.Close();
                cevap = null;
                return true;
            }
            catch (Exception)
            {
                cevap = null;
                return false;
            }

        }

        private void btnKontrol_Click(object sender, EventArgs e)
        {

            // Disabling the button while the synchronous check and download run keeps a second
            // click from starting another download on the same shared stream fields.
            btnKontrol.Enabled = false;
            if (internetVarmi())
            {
                lblDurumBilgisi.Text = "Sunucuyla bağlantı sağlandı";
                Download(0);
            }
            else
            {
                lblDurumBilgisi.Text = "İnternet bağlantınız mevcut değil!!";
            }
            btnKontrol.Enabled = true;
        }





        private void Download(Object startPoint)
        {

            try
            {
                // The target file is resolved in the folder of the calling assembly's location,
                // not the process's working directory.
                String codebase = System.Reflection.Assembly.GetCallingAssembly().Location;
                String path = Path.GetDirectoryName(codebase);
                String fullPathh = path + "\\";
                String dosyaadi = "DalreTix.exe";
                
                // This is the file we are going to write in
                program = new FileStream(fullPathh + dosyaadi, FileMode.OpenOrCreate, FileAccess.Write);

                // startPoint becomes the byte offset passed to AddRange; the button always passes
                // 0, which requests the whole file.
                int sping = Convert.ToInt32(startPoint);

                // This is the URL file
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(ConfigurationManager.AppSettings["GuncellemeAdresi"]);
                // Used to resume file download
                request.AddRange(sping);
                // Authorisation details
                request.Credentials = CredentialCache.DefaultCredentials;
                // Create the response using the request
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();

                long ServerFileSize = response.ContentLength;

                

                strResponse = response.GetResponseStream();

                // Length equality is the only version test: a same-size file with different
                // content is reported as up to date.
                if (response.ContentLength != program.Length)
                {
                    lblDurumBilgisi.Text = "Yeni sürüm bulundu";
                    if (MessageBox.Show("Yeni sürüm mevcut!\nİndirmek istermisiniz ?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                    {
                        string path1 = fullPathh + dosyaadi;
                        // The write handle must be closed before File.Move, or the move fails
                        // because the file is still open.
                        program.Close();
                        if (File.Exists(path1))
                        {
                            if (!(System.IO.Directory.Exists(path + "\\Yedek")))
                            {
                                System.IO.Directory.CreateDirectory(path + "\\Yedek");

                            }
                            // A new GUID prefix gives every backup a unique name, so repeated
                            // updates never overwrite earlier copies in Yedek.
                            string path2 = path +"\\Yedek\\"+ System.Guid.NewGuid().ToString().ToUpper()+dosyaadi;
                            File.Move(path1, path2);
                        }
                        // FileMode.Create truncates, so the new file starts empty even if the move
                        // above did not happen.
                        strLocal = new FileStream(fullPathh + dosyaadi, FileMode.Create, FileAccess.ReadWrite);

                        int bytesSize = 0;
                        byte[] downBuffer = new byte[2048];

                        // Read returns 0 only at end of stream, so the loop copies the response in
                        // chunks of at most 2048 bytes until the server stops sending.
                        while ((bytesSize = strResponse.Read(downBuffer, 0, downBuffer.Length)) > 0)
                        {
                            strLocal.Write(downBuffer, 0, bytesSize);

                            // Percentage of bytes written. For example, with sping 0 and a
                            // 1,000,000-byte file, 500,000 written gives 50,000,000 / 1,000,000 =
                            // 50.
                            progressBar1.Value = Convert.ToInt32((strLocal.Length * 100) / (ServerFileSize + sping));

                        }

                        MessageBox.Show("İndirme Tamamlandı!\nKurulum dizinindeki DalreTix.exe dosyası ile şu an kullandığınız programı değiştirilmiştir", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        lblDurumBilgisi.Text = "Güncelleme tamamlandı";
                    }
                    else
                    {

                    }

                }
                else
                {
                    lblDurumBilgisi.Text = "Versiyon güncel";
                    MessageBox.Show("En güncel versiyonu kullanıyorsunuz. Güncellemeleri kontrol ettiğiniz için teşekkür ederiz.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                lblDurumBilgisi.Text = "Güncelleme sırasında hata oluştu";
                MessageBox.Show(ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Closing here also runs after the No answer and after errors, releasing the file
                // and the network stream in every path.
                if (program != null)
                {
                    program.Close();
                }
                if (strResponse != null)
                {
                    strResponse.Close();
                }
                if (strLocal != null)
                {
                    strLocal.Close();
                }
            }
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }

    
}
