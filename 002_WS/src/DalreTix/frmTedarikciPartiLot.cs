/*
 * Records a supplier lot code against an existing lot card through the web service. The public
 * static fields bring in the stock, batch, lot and customer keys, and closing clears them. Load
 * points the service at the login form's URL and closes the form if the supplier-lot parameter is
 * off. Saving finds the lot card's guid in PARTILOT, then writes the code into PARTILOT or into a
 * PARTILOT_USER row keyed by that guid, depending on the configured table.
 */
using System;using System.Drawing;using System.Windows.Forms;
namespace DalreTix{public class frmTedarikciPartiLot:Form{private Panel panel1;private System.Windows.Forms.Label label1;private TextBox txtTedarikciPartiLotu;
private Button btnKapat;private Button btnKaydet;private WSOtomasyon.WebService ws=new WSOtomasyon.WebService();private System.ComponentModel.IContainer components=null;public frmTedarikciPartiLot(){InitializeComponent();}
public static string gelenStokKodu="";public static string gelenPartiKodu="";public static string gelenLotNo="";public static string gelenMusteriKodu="";
/// <summary>
/// Doubles each apostrophe so a value fits inside a quoted SQL literal, so a'b becomes a''b; null
/// gives an empty string.
/// </summary>
private static string SqlMetin(string deger){return deger==null?"":deger.Replace("'","''");}
private void frmTedarikciPartiLot_Load(object sender, EventArgs e){ws.Url=frmGiris.WebServisUrl;
if(!frmGiris.TEDARIKCIPARTILOTGIRILSIN){MessageBox.Show("TEDARIKCIPARTILOTGIRILSIN Parametresi Kapalıdır.İşlem Yapamazsınız");Close();}
}
private void btnKaydet_Click(object sender, EventArgs e){if(txtTedarikciPartiLotu.Text!=""){if(MessageBox.Show("Parti Kodu : "+txtTedarikciPartiLotu.Text+"\nTedarikçi Olarak Tanımlanacaktır.\nSeçiminizi onaylıyor musunuz?","Soru",MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button2)==DialogResult.Yes){
string tablo=frmGiris.TEDARIKCIPARTILOTTABLOSU;string kolon=frmGiris.TEDARIKCIPARTILOTKOLONU;
// An empty result means no lot card matches the three keys, which leads to the not-found message.
string stokParamGuid=ws.tablodanVeriOku("pl_Guid","PARTILOT"," WHERE pl_stokkodu='"+SqlMetin(gelenStokKodu)+"' AND pl_partikodu='"+SqlMetin(gelenPartiKodu)+"' AND pl_lotno='"+SqlMetin(gelenLotNo)+"'");
// Stays false when the configured table is neither PARTILOT nor PARTILOT_USER, so the error
// message appears.
bool sonuc=false;
// For PARTILOT_USER, an existing row is updated; otherwise a row is inserted with the customer
// code and a fixed 1900-01-01 production date. Commas become dots, so 12,5 is stored as 12.5.
if(stokParamGuid!=""){if(tablo=="PARTILOT"){string sqlCumlesi="UPDATE "+tablo+" SET "+kolon+"='"+SqlMetin(txtTedarikciPartiLotu.Text)+"' where pl_Guid=N'"+SqlMetin(stokParamGuid)+"'";sonuc=ws.sqlCalistir(frmGiris.kullaniciAdi,frmGiris.sifre,sqlCumlesi);}
else {if(tablo=="PARTILOT_USER"){string stokRecordUID=ws.tablodanVeriOku("Record_uid","PARTILOT_USER"," WHERE Record_uid=N'"+SqlMetin(stokParamGuid)+"'");string sqlCumlesi="";if(stokRecordUID!=""){sqlCumlesi="UPDATE "+tablo+" SET "+kolon+"='"+SqlMetin(txtTedarikciPartiLotu.Text.Replace(",","."))+"' WHERE Record_uid=N'"+SqlMetin(stokParamGuid)+"'";}else{sqlCumlesi="INSERT INTO "+tablo+"("+kolon+",Musteri_Kodu,Uretim_Tarihi,Record_uid) VALUES ('"+SqlMetin(txtTedarikciPartiLotu.Text.Replace(",","."))+"','"+SqlMetin(gelenMusteriKodu)+"','1900-01-01',Convert(uniqueidentifier,'"+SqlMetin(stokParamGuid.ToUpper())+"'))";}
sonuc=ws.sqlCalistir(frmGiris.kullaniciAdi,frmGiris.sifre,sqlCumlesi);}
}
if(sonuc){MessageBox.Show("Başarıyla Kaydedilmiştir.");Close();}
else MessageBox.Show("Kayıt Sırasında bir hata oluşmuştur.");
}
else{MessageBox.Show("Parti Lot Kartı Bulunamadı");}
}
}
}
/// <summary>
/// Clears the incoming keys so a later opening does not reuse this lot's values.
/// </summary>
private void frmTedarikciPartiLot_Closed(object sender, EventArgs e){gelenStokKodu="";gelenPartiKodu="";gelenLotNo="";gelenMusteriKodu="";}
private void btnKapat_Click(object sender, EventArgs e){Close();}
protected override void Dispose(bool disposing){if(disposing&&components!=null){components.Dispose();}base.Dispose(disposing);}
private void InitializeComponent(){this.panel1=new System.Windows.Forms.Panel();this.btnKaydet=new System.Windows.Forms.Button();this.txtTedarikciPartiLotu=new System.Windows.Forms.TextBox();this.btnKapat=new System.Windows.Forms.Button();this.label1=new System.Windows.Forms.Label();this.panel1.SuspendLayout();this.SuspendLayout();
// 
// panel1
// 
this.panel1.BackColor=System.Drawing.Color.White;this.panel1.Controls.Add(this.btnKaydet);this.panel1.Controls.Add(this.txtTedarikciPartiLotu);this.panel1.Controls.Add(this.btnKapat);this.panel1.Controls.Add(this.label1);this.panel1.Location=new System.Drawing.Point(3,3);this.panel1.Name="panel1";this.panel1.Size=new System.Drawing.Size(232,269);
// 
// btnKaydet
// 
this.btnKaydet.Location=new System.Drawing.Point(3,86);this.btnKaydet.Name="btnKaydet";this.btnKaydet.Size=new System.Drawing.Size(226,20);this.btnKaydet.TabIndex=4;this.btnKaydet.Text="Kaydet";this.btnKaydet.Click+=new System.EventHandler(this.btnKaydet_Click);
// 
// txtTedarikciPartiLotu
// 
this.txtTedarikciPartiLotu.Location=new System.Drawing.Point(3,57);this.txtTedarikciPartiLotu.Name="txtTedarikciPartiLotu";this.txtTedarikciPartiLotu.Size=new System.Drawing.Size(226,23);this.txtTedarikciPartiLotu.TabIndex=2;
// 
// btnKapat
// 
this.btnKapat.Location=new System.Drawing.Point(3,5);this.btnKapat.Name="btnKapat";this.btnKapat.Size=new System.Drawing.Size(226,20);this.btnKapat.TabIndex=1;this.btnKapat.Text="Kapat";this.btnKapat.Click+=new System.EventHandler(this.btnKapat_Click);
// 
// label1
// 
this.label1.Location=new System.Drawing.Point(3,34);this.label1.Name="label1";this.label1.Size=new System.Drawing.Size(226,20);this.label1.Text="Tedarikçi Parti Lotunu giriniz....";
// 
// frmTedarikciPartiLot
// 
this.AutoScaleDimensions=new System.Drawing.SizeF(96F,96F);this.AutoScaleMode=System.Windows.Forms.AutoScaleMode.Dpi;this.AutoScroll=true;this.ClientSize=new System.Drawing.Size(238,275);this.Controls.Add(this.panel1);this.Name="frmTedarikciPartiLot";this.Text="Tedarikci PartiLot";this.Load+=new System.EventHandler(this.frmTedarikciPartiLot_Load);this.Closed+=new System.EventHandler(this.frmTedarikciPartiLot_Closed);this.panel1.ResumeLayout(false);this.ResumeLayout(false);
}
}}
