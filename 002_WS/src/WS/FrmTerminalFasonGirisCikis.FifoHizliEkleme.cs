/*
 * Validates the typed quantity, builds one line from the entry fields and derived amounts, and
 * submits it through ws.StokHarKaydet. A GUID made per call goes to that save and to
 * ws.AdresYerlesimKaydet, which runs only after a successful save and when detail tracking is not
 * SERI. After a successful save the title shows the document's row count, the entries reset, and
 * the header locks; a failed save stops after a warning and keeps the entries.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;

namespace WS
{
	public partial class FrmTerminalFasonGirisCikis : System.Windows.Forms.Form
	{
		private void EkleFifoHizli()
		{
			double girilenMiktar;
			// Rejects non-numeric, zero and negative quantities by turning the box red and
			// selecting its text for retyping; nothing is sent.
			if(!double.TryParse(txtMiktar.Text,out girilenMiktar) || girilenMiktar<=0)
			{
				txtMiktar.BackColor=System.Drawing.Color.Red;
				txtMiktar.SelectAll();
				txtMiktar.Focus();
				return;
			}
			else
			{
				//deðerleri kontrol et
				if(double.Parse(txtMiktar.Text)>99999999)
				{
					//hatalý giriþ
					txtMiktar.BackColor=System.Drawing.Color.Red;
					// Quantities above 99999999 get the same red mark and reselection as invalid
					// input.
					txtMiktar.SelectAll();
					txtMiktar.Focus();
					return;
				}
			}
			// Green marks the quantity as accepted once both checks pass.
			txtMiktar.BackColor=System.Drawing.Color.LightGreen;
			string siparisStokKodu;
			string siparisPartiKodu;
			string siparisKalibre;
			string siparisBarkod;
			string siparisKonsimento;
			int siparisLotNo;
			int siparisEvrakSira;
			double siparisMiktar;
			int bulunanStokHarSatirno;
			double siparisBirimFiyat;
			double siparisTutar;
			siparisStokKodu="";
			siparisPartiKodu="";
			siparisKalibre="";
			siparisBarkod="";
			siparisKonsimento="";
			siparisLotNo=0;
			siparisEvrakSira=0;
			siparisMiktar=0;
			siparisStokKodu=txtStokKodu.Text;
			siparisPartiKodu=txtPartiKodu.Text;
			siparisKalibre="";
			siparisBarkod=txtBarkod.Text;
			siparisKonsimento=txtAdresKodu.Text;
			siparisMiktar=double.Parse(txtMiktar.Text);
			if(txtLotNo.Text!="")
			{
				// An empty lot box leaves the lot at 0. The evrak sira box below has no such
				// guard, so int.Parse throws on empty or non-numeric text there.
				siparisLotNo=int.Parse(txtLotNo.Text);
			}
			siparisEvrakSira=int.Parse(txtEvrakSira.Text);
			string siparisAciklama=txtEvrakSeri.Text+"-"+txtEvrakSira.Text;
			bulunanStokHarSatirno=ws.StokHarEvrakSatirNo(frmTerminalGiris.kullaniciAdi,frmTerminalGiris.sifre,txtEvrakSeri.Text,siparisEvrakSira,tip,cins,gelenEvrakTip,gelenNormalIade);
			string siparisCariKod="";
			string siparisMusteriKodu;
			siparisMusteriKodu=txtMusteriKodu.Text;
			double siparisIskonto1;
			double siparisIskonto2;
			double siparisIskonto3;
			double siparisIskonto4;
			double siparisIskonto5;
			double siparisIskonto6;
			double siparisKdvOrani;
			double siparisKdvTutari;
			string siparisOI1;
			string siparisOI2;
			siparisBirimFiyat = double.Parse(txtFiyat.Text);
			siparisTutar = siparisMiktar * siparisBirimFiyat;
			siparisIskonto1 = 0;
			siparisIskonto2 = 0;
			siparisIskonto3 = 0;
			siparisIskonto4 = 0;
			siparisIskonto5 = 0;
			siparisIskonto6 = 0;
            siparisKdvOrani = ws.kdvOraniOku(stokKdvOrani);
			// The KDV amount is a percentage of the line total. For example, quantity 10 at price
			// 5 gives 50, and a rate of 18 gives 9.
			siparisKdvTutari = siparisTutar * siparisKdvOrani / 100;
			siparisOI1 = "";
			siparisOI2 = "";
			string siparisParaBirimi = "TL";
			string siparisSorumlulukMerkezi;
			siparisSorumlulukMerkezi = cmbSorumlukMerkezi.Text;
			// The default is written back into the shared field, so later calls also see "1".
			if (secilenAdresNo=="") secilenAdresNo="1";
			int siparisAdresNo=int.Parse(secilenAdresNo);
			string siparisProjeKodu="0";
			// The same id goes to both save calls, tying the address record to this movement line.
			string uniqueFisId = System.Guid.NewGuid().ToString();
			// A party code with no lot number is given lot 1.
			if(siparisPartiKodu !="" && siparisLotNo==0)siparisLotNo=1;
			int koliNoInt = 1;
			if(txtKoliNo.Text!="")
			{
				koliNoInt=int.Parse(txtKoliNo.Text);
			}
			string [] donenFifo = ws.StokHarKaydet(frmTerminalGiris.kullaniciAdi,frmTerminalGiris.sifre,txtEvrakSeri.Text,siparisEvrakSira,
				dtEvrakTarihi.Value,siparisAciklama,bulunanStokHarSatirno,dtEvrakTarihi.Value,
				siparisCariKod,siparisMusteriKodu,siparisStokKodu,siparisBirimFiyat,
				siparisMiktar,1,siparisTutar,siparisIskonto1,siparisIskonto2,siparisIskonto3,
				siparisIskonto4,siparisIskonto5,siparisIskonto6,siparisKdvOrani,siparisKdvTutari,
				siparisOI1,siparisOI2,
				islemYapilanDepoNo,siparisParaBirimi,
				siparisSorumlulukMerkezi,siparisAdresNo,siparisProjeKodu,
				siparisPartiKodu,siparisLotNo,gelenDisTicaretTuru,siparisKalibre,MbtTakipNoAna, uniqueFisId, tip, cins,
				gelenEvrakTip,gelenNormalIade, 16, "", "", 0, txtIsEmriNo.Text);
			// "-1" at index 1 signals a failed save. Otherwise, indices 0 and 1 are forwarded to
			// the address record.
			if(donenFifo[1]!="-1")
			{
				string terminalNo="";
				string kullaniciAdi="";
				terminalNo=frmTerminalGiris.terminalNo;
				kullaniciAdi=frmTerminalGiris.kullaniciAdi;
				//Adres Hareketlerini Kaydet
				if(sto_detay_takip!=(int)Terminal_StokDetayTakip.SERI)
				{
					if(!ws.AdresYerlesimKaydet(terminalNo,kullaniciAdi,txtEvrakSeri.Text,siparisEvrakSira,
						dtEvrakTarihi.Value,DateTime.Now,DateTime.Now,islemYapilanDepoNo,siparisStokKodu,
						siparisPartiKodu,siparisLotNo,siparisKalibre,siparisMiktar,donenFifo[1],donenFifo[0],siparisKonsimento,siparisBarkod,
						MbtTakipNoAna, uniqueFisId, evrakTipi,girisCikisTipi,normalIade,1,koliNoInt, uniqueEtiketBarkodu))
					{
						// A failed address record only warns; the method still goes on to reset
						// the entries.
						MessageBox.Show("Adres Yerlesim Kayıt edilemedi.","Hata",MessageBoxButtons.OK,MessageBoxIcon.Warning);
					}
				}
				this.Text = ws.EvraktaOkutulanSatirSayisi(txtEvrakSeri.Text,txtEvrakSira.Text,evrakTipi,girisCikisTipi).ToString();
			}
			else
			{
				MessageBox.Show("Sisteme Fiş Kayıt edilemedi.","Hata",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}
			// Entry fields are reset after a successful save.
			EvrakBaslangicDegerleri();
			// The header is locked with the current depot, date and type values, and focus returns
			// to the barcode box for the next scan.
			EvrakUstBilgiKilitle(islemYapilanDepoNo.ToString(),dtEvrakTarihi.Value,tip,cins);
			txtBarkod.Focus();
		}
	}
}
