using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WS
{
    public partial class frmTerminalStokVirman : Form
    {
        private void StokBilgileriniYukle2(string Tipi, string StokKoduYadaBarkodu)
        {
            if (Terminal_Islemler.WebServisBaglantiTesti())
            {
                #region Stok Kodu Aslında Stok Kodu + Parti Kodu + Miktar ***************************************************************
                string okunan = StokKoduYadaBarkodu;
                if (okunan.Contains(";"))
                {
                    if (okunan.Split(Convert.ToChar(';')).Length == 4)
                    {
                        string[] s = okunan.Split(Convert.ToChar(';'));
                        string stokKodu2 = s[0];
                        txtStokAdi2.Text = ws.stokAdiNe(stokKodu2);
                        string PartiKodu2 = s[1].ToUpper();
                        string LotNo2 = s[2];
                        string Miktar2 = s[3];
                        stokBulundumu2 = true;
                        txtStokKodu2.Text = stokKodu2;
                        txtPartiKodu2.Text = PartiKodu2;
                        txtLotNo2.Text = LotNo2;
                        txtMiktar2.Text = Miktar2;
                        cevrim2 = 1;
                        sto_detay_takip2 = 2;

                        if (!ws.partiLotKartiVarmiStokKoduKontrol(stokKodu2, PartiKodu2, int.Parse(LotNo2)))
                        {
                            ws.partiLotKaydet(stokKodu2, PartiKodu2, int.Parse(LotNo2));
                            ws.barkodKaydet(okunan, stokKodu2, PartiKodu2, LotNo2);
                        }                       
                    }

                    if (okunan.Split(Convert.ToChar(';')).Length == 5)
                    {
                        string[] s = okunan.Split(Convert.ToChar(';'));
                        string stokKodu2 = s[0];
                        txtStokAdi2.Text = ws.stokAdiNe(stokKodu2);
                        string PartiKodu2 = s[1].ToUpper();
                        string LotNo2 = s[2];
                        string BarkodKullanKlt = s[3];
                        string Miktar2 = s[4];                        
                        stokBulundumu2 = true;
                        txtStokKodu2.Text = stokKodu2;
                        txtPartiKodu2.Text = PartiKodu2;
                        txtLotNo2.Text = "1";
                        txtMiktar2.Text = Miktar2;
                        cevrim2 = 1;
                        sto_detay_takip2 = 2;
                        btnEkle.Focus();
                        return;
                    }                    

                    string x = ws.tablodanVeriOku("sto_detay_takip", "STOKLAR", " WHERE sto_kod='" + txtStokKodu.Text.Replace("'", "''") + "'");
                    if (x == "0" || x == "3")
                    {
                        txtPartiKodu.Text = "";
                        txtLotNo.Text = "0";
                        txtPartiKodu.Enabled = false;
                        txtLotNo.Enabled = false;
                    }
                }
                #endregion

                if (Tipi != "")
                {
                    stokBulundumu2 = false;

                    bool teraziBarkodu = false;
                    double digerMiktar = 0;
                    string stokKoduYadaBarkodu = "";
                    if(TeraziEtiketDogrulama.OkutulanEtiketSistemdeTeraziEtiketimiTanimlanmis(StokKoduYadaBarkodu) & frmTerminalGiris.teraziBarkoduUygulamasiVarmi==true)
                    {
                        if (StokKoduYadaBarkodu.Length == 13)
                        {
                            teraziBarkodu = true;
                            stokKoduYadaBarkodu = StokKoduYadaBarkodu.Substring(0, 7);
                            digerMiktar = (double.Parse(StokKoduYadaBarkodu.Substring(7, 5)) / 1000);
                            txtMiktar2.Text = string.Format("{0:###.###}", digerMiktar);
                            Tipi = "BARKOD";
                            StokKoduYadaBarkodu = stokKoduYadaBarkodu;
                        }
                    }


                    DataSet ds = new DataSet();
                    if (Tipi == "BARKOD")
                    {
                        ds = ws.BarkodtanStokGetir (StokKoduYadaBarkodu, islemYapilanDepoNo);
                    }
                    else
                    {
                        ds = ws.StokGetir(StokKoduYadaBarkodu);
                    }

                    DataTable dt = new DataTable();
                    if (Tipi == "BARKOD")
                    {
                        dt = ds.Tables["BARKOD_TANIMLARI"];
                    }
                    else
                    {
                        dt = ds.Tables["STOKLAR"];
                    }

                    if (dt.Rows.Count > 0)
                    {
                        DataRow dr = dt.Rows[0];

                        if (Tipi == "BARKOD")
                        {
                            txtBarkod2.BackColor = System.Drawing.Color.LightGreen;
                        }
                        else
                        {
                            txtStokKodu2.BackColor = System.Drawing.Color.LightGreen;
                        }
                        if (dr.RowState != DataRowState.Deleted)
                        {
                            stokBulundumu2 = true;
                            if (dr["UNIQUEETIKET"].ToString() == "1")
                            {
                                uniqueEtiketBarkodu2 = dr["ETIKETBARKODU"].ToString();
                                kutuMiktari2 = dr["KUTUMIKTARI"].ToString();                                
                                etiketDepoNo2 = dr["DEPONO"].ToString();
                                etiketAdresKodu2 = dr["ADRESKODU"].ToString();

                                //Adrese Göre Depo Miktarını Varsayılan Adrese Atıyorum

                                etiketDepoNo2 = dr["DEPONO"].ToString();
                                etiketAdrestekiMiktar2 = dr["ADRESTEKIMIKTAR"].ToString();

                                txtKoliNo2.Text = dr["PALETNO"].ToString();

                                txtMiktar2.Text = kutuMiktari2;
                                txtMiktar2.Enabled = true;
                                txtAdresKodu.Focus();

                                uniqueEtiketMi2 = true;
                            }
                            else
                            {
                                uniqueEtiketBarkodu2 = "";
                                kutuMiktari2 = "1";
                                etiketDepoNo2 = "0";
                                etiketAdresKodu2 = "";
                                etiketAdrestekiMiktar2 = "0";
                                
                                txtKoliNo2.Text = "1";
                                txtMiktar2.Enabled = true;
                                uniqueEtiketMi2 = false;
                            }
                            if (uniqueEtiketMi == true)
                            {
                                txtStokKodu2.Enabled = false;
                                txtPartiKodu2.Enabled = false;
                                txtLotNo2.Enabled = false;
                                txtMiktar2.Enabled = true;
                            }
                            else
                            {
                                txtStokKodu2.Enabled = true;
                                txtPartiKodu2.Enabled = true;
                                txtLotNo2.Enabled = true;
                                txtMiktar2.Enabled = true;
                            }


                            txtStokKodu2.Text = dr["sto_kod"].ToString();
                            txtStokAdi2.Text = dr["sto_isim"].ToString();

                            if (dr["bar_birimpntr"].ToString() == "1")
                            {
                                lblBirimAdi2.Text = dr["sto_birim1_ad"].ToString();
                                txtCevrim2.Text = float.Parse(dr["sto_birim1_katsayi"].ToString()).ToString();
                            }
                            else if (dr["bar_birimpntr"].ToString() == "2")
                            {
                                lblBirimAdi2.Text = dr["sto_birim2_ad"].ToString();
                                txtCevrim2.Text = (float.Parse(dr["sto_birim1_katsayi"].ToString()) * float.Parse(dr["sto_birim2_katsayi"].ToString())).ToString();
                            }
                            else if (dr["bar_birimpntr"].ToString() == "3")
                            {
                                lblBirimAdi2.Text = dr["sto_birim3_ad"].ToString();
                                txtCevrim2.Text = (float.Parse(dr["sto_birim1_katsayi"].ToString()) * float.Parse(dr["sto_birim3_katsayi"].ToString())).ToString();
                            }
                            else if (dr["bar_birimpntr"].ToString() == "4")
                            {
                                lblBirimAdi2.Text = dr["sto_birim4_ad"].ToString();
                                txtCevrim2.Text = (float.Parse(dr["sto_birim1_katsayi"].ToString()) * float.Parse(dr["sto_birim4_katsayi"].ToString())).ToString();
                            }
                            else
                            {
                                lblBirimAdi2.Text = dr["sto_birim1_ad"].ToString();
                                txtCevrim2.Text = float.Parse(dr["sto_birim1_katsayi"].ToString()).ToString();
                            }

                            if (txtCevrim2.Text == "0") txtCevrim2.Text = "1";
                            cevrim2 = float.Parse(txtCevrim2.Text);

                            sto_detay_takip2 = int.Parse(dr["sto_detay_takip"].ToString());

                            if (dr["sto_detay_takip"].ToString() == "0")
                            {
                                double deponodaki_miktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today);
                                MessageBox.Show("Bu Ürün deponuzda : " + deponodaki_miktar + "-" + lblBirimAdi.Text + " \nbulunmaktadır.");
                                txtPartiKodu2.Text = "";
                                txtLotNo2.Text = "";
                                txtPartiKodu2.Enabled = false;
                                txtLotNo2.Enabled = false;
                                txtMiktar2.SelectAll();
                                txtMiktar2.Focus();
                            }
                            else if (dr["sto_detay_takip"].ToString() == "1")
                            {
                                txtPartiKodu2.Text = "";
                                txtLotNo2.Text = "";
                                txtPartiKodu2.Enabled = true;
                                txtLotNo2.Enabled = false;
                                if (Tipi == "BARKOD")
                                {
                                    if (dr["bar_partikodu"].ToString() != "")
                                    {
                                        txtPartiKodu2.Text = dr["bar_partikodu"].ToString();
                                        txtMiktar2.SelectAll();
                                        txtMiktar2.Focus();
                                    }
                                }
                                else
                                {
                                    txtPartiKodu2.SelectAll();
                                    txtPartiKodu2.Focus();
                                }
                            }
                            else if (dr["sto_detay_takip"].ToString() == "2")
                            {
                                txtPartiKodu2.Text = "";
                                txtLotNo2.Text = "";
                                txtPartiKodu2.Enabled = true;
                                txtLotNo2.Enabled = true;

                                if (Tipi == "BARKOD")
                                {
                                    if (dr["bar_partikodu"].ToString() != "")
                                    {
                                        txtPartiKodu2.Text = dr["bar_partikodu"].ToString();
                                        txtLotNo2.Text = dr["bar_lotno"].ToString();
                                        txtMiktar2.SelectAll();
                                        txtMiktar2.Focus();
                                    }
                                }
                                else
                                {
                                    txtPartiKodu2.SelectAll();
                                    txtPartiKodu2.Focus();
                                }
                            }
                            else if (dr["sto_detay_takip"].ToString() == "3")
                            {
                                txtPartiKodu2.Text = "";
                                txtLotNo2.Text = "";
                                txtPartiKodu2.Enabled = false;
                                txtLotNo2.Enabled = false;

                                if (ws.UrunRecetesiVarmi(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtStokKodu2.Text) == true)
                                {
                                    Terminal_SeriListesi.stokKodu = txtStokKodu.Text;
                                    Terminal_SeriListesi tslSeri = new Terminal_SeriListesi();
                                    tslSeri.seriNumarasi = txtBarkod.Text;
                                    tslSeri.adresKodu = txtAdresKodu.Text;
                                    Terminal_SeriListesi.okutulanSeriler.Add(tslSeri);
                                    Terminal_SeriListesi.okutulanMiktar = 1;

                                    Ekle();
                                }
                                else
                                {
                                    frmTerminalSeriTopluGirisi.virmanAnaUrunmu = false;
                                    frmTerminalSeriTopluGirisi.ilkOkutulanSeriNumarasi = txtBarkod2.Text;
                                    frmTerminalSeriTopluGirisi.islemYapilanDepoNo = this.islemYapilanDepoNo.ToString();
                                    frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu2.Text;
                                    frmTerminalSeriTopluGirisi.maksimumMiktar =9.99999999E+08;
                                    frmTerminalSeriTopluGirisi.girisCikisTipi = girisCikisTipi;


                                    frmTerminalSeriTopluGirisi frm = new frmTerminalSeriTopluGirisi();
                                    frm.ShowDialog();
                                   
                                    txtMiktar2.Text = Terminal_SeriListesi.okutulanMiktar.ToString();
                                    Ekle();   
                                }
                            }
                            else
                            {
                                System.Windows.Forms.MessageBox.Show("Sistemimiz Henüz bağ bazında depo desteklememektedir. Özel Proje için arayabilirsiniz.");                                
                            }
                        }
                    }
                    else
                    {
                        stokBulundumu2 = false;
                        EvrakBaslangicDegerleri();

                        if (Tipi == "BARKOD")
                        {
                            txtBarkod2.BackColor = System.Drawing.Color.Red;
                            txtBarkod2.SelectAll();
                            txtBarkod2.Focus();
                        }
                        else
                        {
                            txtStokKodu2.BackColor = System.Drawing.Color.Red;
                            txtStokKodu2.SelectAll();
                            txtStokKodu2.Focus();
                        }

                        if (Terminal_KullaniciYetkileri.STOK_KARTI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
                        {
                            if (MessageBox.Show("Okutulan Ürün Bulunamadı.\nStok Kartını tanımlamak ister misiniz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            {
                                frmTerminalYeniStok frm = new frmTerminalYeniStok();
                                frm.Show();
                            }
                        }
                    }
                }
            }
            else
                {
                    MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                }


        }

        private void EvrakBaslangicDegerleri()
        {
            cevrim = 1;
            sto_detay_takip = 0;

            uniqueEtiketMi = false;
            uniqueEtiketBarkodu = "";
            kutuMiktari = "1";
            etiketDepoNo = "0";
            etiketAdresKodu = "";
            etiketAdrestekiMiktar = "0";

            txtBarkod.Text = "";
            txtStokKodu.Text = "";
            txtStokAdi.Text = "";
            txtPartiKodu.Text = "";
            txtLotNo.Text = "0";
            txtKoliNo.Text = "1";

            txtBarkod2.Text = "";
            txtStokKodu2.Text = "";
            txtStokAdi2.Text = "";
            txtPartiKodu2.Text = "";
            txtLotNo2.Text = "0";
            txtMiktar2.Text = "0";
            txtKoliNo2.Text = "1";

            if (frmTerminalGiris.varsayilanAdresDepoNoOlsun == true)
                txtAdresKodu.Text = islemYapilanDepoNo.ToString();
            else
                txtAdresKodu.Text = "";


            txtMiktar.Text = "0";

        }

        private void EvrakBaslangicDegerleri2()
        {
            txtBarkod2.Text = "";
            txtStokKodu2.Text = "";
            txtStokAdi2.Text = "";
            txtPartiKodu2.Text = "";
            txtLotNo2.Text = "0";
            txtMiktar2.Text = "0";
            txtKoliNo2.Text = "1";
        }

        private void txtCevrim_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtMiktar_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
                {
                    Ekle();
                }
        }

    }
}
