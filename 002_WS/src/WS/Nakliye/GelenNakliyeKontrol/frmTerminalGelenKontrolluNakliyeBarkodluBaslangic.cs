/*
 * Lets a terminal user find an inter-warehouse transfer document, inspect its lines and accept
 * them one by one. On load it checks the web service, sets ws.Url from the login form and fills
 * two combo boxes. Their selection handlers turn the number before ';' into islemYapilanDepoNo and
 * islemYapilanCikisDepoNo, which btnAra_Click sends to the search that fills lvListeMaster.
 * Picking a row stores its series and number. The detail button then loads that document's stock
 * lines into lvListeUstBilgi and sets three static warehouse fields. A selected line is either
 * saved here with two SQL updates, or the whole document is passed to
 * frmTerminalGelenKontrolluDepolarArasiNakliyeBarkodlu through its static fields.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WS.Nakliye.GelenNakliyeKontrol
{
  #region Araclar public partial class frmTerminalGelenKontrolluNakliyeBarkodluBaslangic : Form
  public partial class frmTerminalGelenKontrolluNakliyeBarkodluBaslangic : Form
  {
    #region Araclar private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// Container created by InitializeComponent and released in Dispose; the soft input panel is
    /// registered in it.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    #endregion

    #region Araclar private WS.WSOtomasyon.WebService ws = new WS.WSOtomasyon.WebService();
    /// <summary>
    /// Every server call in this form goes through this proxy; the load handler sets its Url from
    /// frmTerminalGiris.WebServisUrl before the first query.
    /// </summary>
    private WS.WSOtomasyon.WebService ws = new WS.WSOtomasyon.WebService();
    /// <summary>
    /// Static, so shared by all instances of the form. EvrakDetayYukle fills them from
    /// DepolarArasiNakliyeDepolari, and the Closed handler puts them back to "0".
    /// </summary>
    public static string _sth_giris_depo = "0";
    public static string _sth_cikis_depo = "0";
    public static string _sth_nakliyedeposu = "0";
    /// <summary>
    /// Both start at 0 and are set only by the combo selection handlers; btnAra_Click refuses to
    /// search while they are equal.
    /// </summary>
    public int islemYapilanDepoNo = 0;
    public int islemYapilanCikisDepoNo = 0;

    /// <summary>
    /// State of the line chosen in lvListeUstBilgi, copied from its subitems. "0" or "" means no
    /// line; secilenSatiriTemizle restores these defaults after a save.
    /// </summary>
    private string secilenSatirID = "0";
    private string secilenStokKodu = "";
    private string secilenNakliyeDepo = "0";
    private string secilenNakliyeDurumu = "0";
    private string secilenMiktar = "0";
    private string sth_giris_depo_no = "0";
    private string sth_cikis_depo_no = "0";
    private string sth_sip_recid_recno = "0";

    /// <summary>
    /// Series and number of the row chosen in lvListeMaster. They stay empty until a row is
    /// selected and are not cleared when a new search empties the list.
    /// </summary>
    private string secilenEvrakSeri = "";
    private string secilenEvrakSira = "";
    #endregion

    #region Methodlar public frmTerminalGelenKontrolluNakliyeBarkodluBaslangic()
    public frmTerminalGelenKontrolluNakliyeBarkodluBaslangic()
    {
      // Only builds the controls; the data is loaded later in the Load handler.
      InitializeComponent();
    }
    #endregion

    #region Methodlar private void cmbDepoGonderecek_SelectedIndexChanged_1(object sender, EventArgs e)
    private void cmbDepoGonderecek_SelectedIndexChanged_1(object sender, EventArgs e)
    {

    }
    #endregion

    #region Methodlar private void cmbDepo_SelectedIndexChanged(object sender, EventArgs e)
    private void cmbDepo_SelectedIndexChanged(object sender, EventArgs e)
    {

    }
    #endregion

    #region Methodlar private void btnAra_Click(object sender, EventArgs e)
    private void btnAra_Click(object sender, EventArgs e)
    {
      // Equal numbers, including both still 0, skip the query and move focus to the first combo
      // instead.
      if (islemYapilanCikisDepoNo == islemYapilanDepoNo)
      {
        cmbNakliyeDepo.Focus();
        return;
      }
      BekleyenSiparisler();
    }
    #endregion

    #region Methodlar private void BekleyenSiparisler()
    private void BekleyenSiparisler()
    {
      DataSet ds = new DataSet();
      // A document number other than "" or "0" looks up that exact series and number; otherwise
      // the search uses the day count from cmbGun, for example "4" with the default selection.
      if (txtEvrakSira.Text != "" && txtEvrakSira.Text != "0")
      {
        ds = ws.DepolarArasiNakliyeGetirMasterBilgiFisno(islemYapilanDepoNo.ToString(), islemYapilanCikisDepoNo.ToString(), txtEvrakSeri.Text, txtEvrakSira.Text);
      }
      else
      {
        ds = ws.DepolarArasiNakliyeGetirMasterBilgi(islemYapilanDepoNo.ToString(), islemYapilanCikisDepoNo.ToString(), cmbGun.Text);
      }

      DataTable dt = ds.Tables[0];
      // The old results are removed before rows are added, so a null table leaves the list empty.
      lvListeMaster.Items.Clear();

      if (dt == null) return;

      // Each non-deleted row becomes one item holding series, number and date in columns 0 to 2,
      // and lvListeMaster_SelectedIndexChanged reads them back by those indexes.
      for (int i = 0; i < dt.Rows.Count; i++)
      {
        DataRow dr = dt.Rows[i];
        if (dr.RowState != DataRowState.Deleted)
        {
          ListViewItem lst = new ListViewItem(dr["ssip_evrakno_seri"].ToString());
          lst.SubItems.Add(dr["ssip_evrakno_sira"].ToString());
          lst.SubItems.Add(dr["ssip_teslim_tarih"].ToString());
          lvListeMaster.Items.Add(lst);
        }
        else
        {

        }
      }
    }
    #endregion

    #region Methodlar private void frmGelenKontrolluNakliyeBaslangic_Load(object sender, EventArgs e)
    private void frmGelenKontrolluNakliyeBaslangic_Load(object sender, EventArgs e)
    {

      // On a failed connection test the form closes before ws.Url is set or any combo is filled.
      if (Terminal_Islemler.WebServisBaglantiTesti() == false)
      {
        MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
        this.Close();
        return;
      }

      ws.Url = frmTerminalGiris.WebServisUrl;

      // Index 4 picks "4" from cmbGun's fixed list, which runs 0 to 7 and then 15, 30, 45, 60,
      // 120, 365 and 999.
      cmbGun.SelectedIndex = 4;
      // Setting SelectedIndex inside these loaders raises the combo handlers, so both warehouse
      // numbers are set before the user touches anything.
      NakliyeDepolariYukle();
      DepolariYukle();
    }
    #endregion

    #region Methodlar frmTerminalGelenKontrolluNakliyeBarkodluBaslangic
    /// <summary>
    /// Matching needs the user's default warehouse number followed by ';'. A default of 12 matches
    /// "12;..." but not "120;...". When nothing matches, the first item is selected.
    /// </summary>
    private void NakliyeDepolariYukle()
    {
      cmbNakliyeDepo.Items.Clear();

      for (int i = 0; i < Terminal_NakliyeDepolar.depolistesi.Count; i++)
      {
        cmbNakliyeDepo.Items.Add(Terminal_NakliyeDepolar.depolistesi[i].dep_dizi);
      }

      for (int i = 0; i < cmbNakliyeDepo.Items.Count; i++)
      {
        if (cmbNakliyeDepo.Items[i].ToString().StartsWith(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";")) { cmbNakliyeDepo.SelectedIndex = i; break; }
      }

      if (cmbNakliyeDepo.SelectedIndex < 0) cmbNakliyeDepo.SelectedIndex = 0;
    }
    #endregion

    #region Methodlar private void DepolariYukle()
    private void DepolariYukle()
    {
      for (int i = 0; i < Terminal_Depolar.depolistesi.Count; i++)
      {
        cmbDepoGonderecek.Items.Add(Terminal_Depolar.depolistesi[i].dep_dizi);
      }

      for (int i = 0; i < cmbNakliyeDepo.Items.Count; i++)
      {
        if (cmbNakliyeDepo.Items[i].ToString().StartsWith(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";")) { cmbNakliyeDepo.SelectedIndex = i; break; }
      }
      // If cmbDepoGonderecek has no selection after being filled, its first item is chosen, which
      // runs cmbDepoGonderecek_SelectedIndexChanged.
      if (cmbDepoGonderecek.SelectedIndex < 0) cmbDepoGonderecek.SelectedIndex = 0;
    }
    #endregion

    #region Methodlar private void cmbNakliyeDepo_SelectedIndexChanged(object sender, EventArgs e)
    /// <summary>
    /// Uses the text before the first ';', so "12;Name" gives 12; text that does not start with an
    /// integer makes int.Parse throw.
    /// </summary>
    private void cmbNakliyeDepo_SelectedIndexChanged(object sender, EventArgs e)
    {
      string depod = cmbNakliyeDepo.Text; string[] visilCari = depod.Split(';');
      string cariKodu = visilCari[0];
      islemYapilanDepoNo = int.Parse(cariKodu);
    }
    #endregion

    #region Methodlar private void cmbDepoGonderecek_SelectedIndexChanged(object sender, EventArgs e)
    /// <summary>
    /// Same parsing as the other combo, but the result goes to islemYapilanCikisDepoNo.
    /// </summary>
    private void cmbDepoGonderecek_SelectedIndexChanged(object sender, EventArgs e)
    {
      string depod = cmbDepoGonderecek.Text; string[] visilCari = depod.Split(';');
      string cariKodu = visilCari[0];
      islemYapilanCikisDepoNo = int.Parse(cariKodu);
    }
    #endregion

    #region Methodlar private void btnEvrakMasterSec_Click(object sender, EventArgs e)
    private void btnEvrakMasterSec_Click(object sender, EventArgs e)
    {
      // Goes on only after a row in lvListeMaster has set the series or number; it then loads the
      // lines and switches to the second tab.
      if (secilenEvrakSeri == "" && secilenEvrakSira == "")
      {
        btnAra.Focus();
        return;
      }

      EvrakDetayYukle(secilenEvrakSeri, secilenEvrakSira);
      tabControl1.SelectedIndex = 1;
    }
    #endregion

    #region Methodlar private void EvrakDetayYukle(string evrakSeri, string evrakSira)
    private void EvrakDetayYukle(string evrakSeri, string evrakSira)
    {

      DataSet ds = new DataSet();
      // The fixed arguments "2", "6", 17 and 0 are the same values btnSecveDevamEt_Click later
      // passes as gelenTip, gelenCins, gelenEvrakTip and gelenNormalIade.
      ds = ws.StokHarGetir(evrakSeri, evrakSira, "2", "6", 17, 0);
      DataTable dt = ds.Tables[0];
      // The list is cleared before the status checks, so a rejected document leaves the detail
      // list empty.
      lvListeUstBilgi.Items.Clear();
      string[] _depolar = ws.DepolarArasiNakliyeDepolari(evrakSeri, evrakSira);
      _sth_giris_depo = _depolar[0];
      _sth_cikis_depo = _depolar[1];
      _sth_nakliyedeposu = _depolar[2];
      // The second array element works as a status: "0" means every line has already been accepted
      // and "-1" means the document is in error. Either value stops the method before any line is
      // listed.
      if (_sth_cikis_depo == "0")
      {
        MessageBox.Show("Evrakta bulunan tüm satırların Kabulü tamamlanmıştır.");
        return;
      }

      if (_sth_cikis_depo == "-1")
      {
        MessageBox.Show("Evrakta hata ile karşılaşılmıştır. İşleme devam edilemez.");
        return;
      }


      DateTime db = DateTime.Today;
      if (dt == null) return;

      for (int i = 0; i < dt.Rows.Count; i++)
      {
        DataRow dr = dt.Rows[i];
        if (dr.RowState != DataRowState.Deleted)
        {
          ListViewItem lst = new ListViewItem(dr["sth_RECno"].ToString());
          lst.SubItems.Add(dr["sth_stok_kod"].ToString());
          lst.SubItems.Add(dr["sto_isim"].ToString());
          string _nakliyeDurumu = dr["sth_nakliyedurumu"].ToString();
          // Status "1" paints the row green; btnNakliyeKaydet_Click refuses to save a line with
          // this same status value.
          if (_nakliyeDurumu == "1") lst.BackColor = Color.Green;
          db = DateTime.Parse(dr["sth_tarih"].ToString());
          // For a unit pointer other than "1", the quantity is divided by the absolute value of
          // the stock column "sto_birim<pointer>_katsayi". For example, pointer "2", sth_miktar 24
          // and factor -12 show 2.
          if (dr["sth_birim_pntr"].ToString() != "1")
          {
            string _sth_calbirim = "sto_birim" + dr["sth_birim_pntr"].ToString() + "_katsayi";
            double calbirimkat = double.Parse(ws.stokKolonOku(dr["sth_stok_kod"].ToString(), _sth_calbirim));
            if (calbirimkat < 0) calbirimkat = -1 * calbirimkat;
            double _miktar = double.Parse(dr["sth_miktar"].ToString()) / calbirimkat;
            lst.SubItems.Add(_miktar.ToString());
          }
          else
          {
            lst.SubItems.Add(dr["sth_miktar"].ToString());
          }
          // Subitem order is RECno, stock code, name, quantity, line number, miktar2, transfer
          // depot, status, entry depot, exit depot, sth_subesip_uid.
          // lvListeUstBilgi_SelectedIndexChanged reads them by these indexes.
          lst.SubItems.Add(dr["sth_satirno"].ToString());
          lst.SubItems.Add(dr["sth_miktar2"].ToString());
          lst.SubItems.Add(_sth_nakliyedeposu);
          lst.SubItems.Add(_nakliyeDurumu);
          lst.SubItems.Add(_sth_giris_depo);
          lst.SubItems.Add(_sth_cikis_depo);
          lst.SubItems.Add(dr["sth_subesip_uid"].ToString());
          lvListeUstBilgi.Items.Add(lst);
        }
        else
        {

        }
      }
    }
    #endregion

    #region Methodlar private void lvListeUstBilgi_SelectedIndexChanged(object sender, EventArgs e)
    /// <summary>
    /// Copies the first selected row into the fields and puts its listed quantity, unit-converted
    /// where needed, into both boxes. The delivered amount therefore starts equal to the listed
    /// one. With no selected row, the fields keep their previous values.
    /// </summary>
    private void lvListeUstBilgi_SelectedIndexChanged(object sender, EventArgs e)
    {
      for (int i = 0; i < lvListeUstBilgi.Items.Count; i++)
      {
        if (lvListeUstBilgi.Items[i].Selected == true)
        {
          secilenSatirID = lvListeUstBilgi.Items[i].SubItems[0].Text;
          secilenStokKodu = lvListeUstBilgi.Items[i].SubItems[1].Text;
          secilenMiktar = lvListeUstBilgi.Items[i].SubItems[3].Text;
          secilenNakliyeDepo = lvListeUstBilgi.Items[i].SubItems[6].Text;
          secilenNakliyeDurumu = lvListeUstBilgi.Items[i].SubItems[7].Text;
          sth_giris_depo_no = lvListeUstBilgi.Items[i].SubItems[8].Text;
          sth_cikis_depo_no = lvListeUstBilgi.Items[i].SubItems[9].Text;
          sth_sip_recid_recno = lvListeUstBilgi.Items[i].SubItems[10].Text;
          txtNakliyeGelenMiktar.Text = secilenMiktar;
          txtNakliyeTeslimMiktar.Text = secilenMiktar;
          break;
        }
      }
      txtNakliyeTeslimMiktar.SelectAll();
      txtNakliyeTeslimMiktar.Focus();
    }
    #endregion

    #region Methodlar private void btnNakliyeKaydet_Click(object sender, EventArgs e)
    private void btnNakliyeKaydet_Click(object sender, EventArgs e)
    {
      // A line whose status is already "1" is never updated a second time.
      if (secilenNakliyeDurumu == "1")
      {
        MessageBox.Show("Seçilen satırdaki ürünün daha önce kabulü yapılmıştır.");
        return;
      }

      if (txtSatirAciklamasiNakliye.Text == "")
      {
        MessageBox.Show("Satır Açıklaması giriniz");
        txtSatirAciklamasiNakliye.Focus();
        return;
      }

      // The button stays disabled while working. Every later exit either restores it before
      // returning or falls through to the restore at the end.
      btnNakliyeKaydet.Enabled = false;
      btnNakliyeKaydet.Text = "Lütfen Bekleyiniz....";

      if (secilenEvrakSira != "")
      {
        if (secilenSatirID == "0" || secilenSatirID == "")
        {
          MessageBox.Show("Seçilen satır yok işlem yapamazsınız.");
        }
        else
        {
          if (secilenMiktar == "0" || secilenMiktar == "")
          {
            MessageBox.Show("Seçilen Miktar 0 işlem yapamazsınız.");
          }
          else
          {
            // Commas become dots before parsing, so the comparison below runs on numbers rather
            // than on the displayed text.
            double irsaliyeMiktar = double.Parse(secilenMiktar.Replace(",", "."));
            double teslimMiktar = 0;

            if (txtNakliyeTeslimMiktar.Text != "")
            {
              try
              {
                teslimMiktar = double.Parse(txtNakliyeTeslimMiktar.Text.Replace(",", "."));
              }
              catch (Exception)
              {
                MessageBox.Show("Teslim alınan miktar geçersiz. İşlem yapamazsınız.");
                btnNakliyeKaydet.Enabled = true;
                btnNakliyeKaydet.Text = "Nakliye Kaydet";
                txtNakliyeTeslimMiktar.Focus();
                return;
              }
              // Only an exact match saves. With a listed 2, entering 2 runs both updates, while
              // 1.5 or 3 shows the mismatch message and returns without changes.
              if (irsaliyeMiktar == teslimMiktar)
              {
                // SQL assignments in one UPDATE read the old row values, so the entry depot and
                // transfer depot columns really swap. The row is also marked accepted, and the
                // comment is stored with commas turned into dots and quotes doubled.
                ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE STOK_HAREKETLERI SET sth_giris_depo_no=sth_nakliyedeposu,sth_nakliyedeposu=sth_giris_depo_no,sth_nakliyedurumu=1,sth_aciklama='" + txtSatirAciklamasiNakliye.Text.Replace(",", ".").Replace("'", "''") + "' WHERE sth_RECno='" + secilenSatirID.Replace("'", "''") + "'");
                // Moves the address placement rows of type 'G' linked to this line to the transfer
                // depot value read when the document was loaded.
                ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE MBTADRESYERLESIM SET ADRESKODU='" + _sth_nakliyedeposu.Replace("'", "''") + "',DEPONO='" + _sth_nakliyedeposu.Replace("'", "''") + "' WHERE GIRISCIKISTIPI='G' AND BAGLISATIRID='" + secilenSatirID.Replace("'", "''") + "'");
                secilenSatiriTemizle();
                MessageBox.Show("İşlem Yapılmıştır....");

              }
              else if (teslimMiktar < irsaliyeMiktar)
              {
                MessageBox.Show("Gönderilen ve Teslim edilen Stok Miktarları eşit olmadığından ilgili depoya bilgi veriniz.\nİşlem yapılmamıştır.");
                btnNakliyeKaydet.Enabled = true;
                btnNakliyeKaydet.Text = "Nakliye Kaydet";
                return;
              }
              else if (teslimMiktar > irsaliyeMiktar)
              {
                MessageBox.Show("Gönderilen ve Teslim edilen Stok Miktarları eşit olmadığından ilgili depoya bilgi veriniz.\nİşlem yapılmamıştır.");
                btnNakliyeKaydet.Enabled = true;
                btnNakliyeKaydet.Text = "Nakliye Kaydet";
                return;
              }
              // Reached only after a successful save; the reload refreshes colours and statuses
              // and may stop with the "all accepted" message.
              EvrakDetayYukle(secilenEvrakSeri, secilenEvrakSira);
            }
            else
            {
              MessageBox.Show("Teslim alınan miktar işlem yapamazsınız.");
              txtNakliyeTeslimMiktar.Focus();
            }
          }
        }
      }
      else
      {
        MessageBox.Show("Seçilen evrak yok işlem yapamazsınız.");
      }
      btnNakliyeKaydet.Enabled = true;
      btnNakliyeKaydet.Text = "Nakliye Kaydet";
    }
    #endregion

    #region Methodlar private void secilenSatiriTemizle()
    /// <summary>
    /// After this reset, pressing save again without choosing a new line ends at the "no line
    /// selected" check, because secilenSatirID is "0".
    /// </summary>
    private void secilenSatiriTemizle()
    {
      secilenSatirID = "0";
      secilenStokKodu = "";
      secilenNakliyeDepo = "0";
      secilenNakliyeDurumu = "0";
      secilenMiktar = "0";
      sth_giris_depo_no = "0";
      sth_cikis_depo_no = "0";
      sth_sip_recid_recno = "0";
    }
    #endregion

    #region Methodlar private void lvListeMaster_SelectedIndexChanged(object sender, EventArgs e)
    /// <summary>
    /// Keeps the first selected row; when the selection is cleared, the previous series and number
    /// remain.
    /// </summary>
    private void lvListeMaster_SelectedIndexChanged(object sender, EventArgs e)
    {
      for (int i = 0; i < lvListeMaster.Items.Count; i++)
      {
        if (lvListeMaster.Items[i].Selected == true)
        {
          secilenEvrakSeri = lvListeMaster.Items[i].SubItems[0].Text;
          secilenEvrakSira = lvListeMaster.Items[i].SubItems[1].Text;
          break;
        }
      }
    }
    #endregion

    #region Methodlar private void btnSecveDevamEt_Click(object sender, EventArgs e)
    private void btnSecveDevamEt_Click(object sender, EventArgs e)
    {
      // The next form reads these static fields, so all of them are set before it is constructed
      // and shown. The receiving side gets the exit warehouse as the target and the other
      // warehouse as the source.
      frmTerminalGelenKontrolluDepolarArasiNakliyeBarkodlu.gelenEvrakSeri = secilenEvrakSeri;
      frmTerminalGelenKontrolluDepolarArasiNakliyeBarkodlu.gelenEvrakSira = secilenEvrakSira;
      frmTerminalGelenKontrolluDepolarArasiNakliyeBarkodlu.gelenHedefDepo = islemYapilanCikisDepoNo.ToString();
      frmTerminalGelenKontrolluDepolarArasiNakliyeBarkodlu.gelenKaynakDepo = islemYapilanDepoNo.ToString();
      // int.Parse rewrites the value in plain form, for example "05" as "5". Before any detail
      // load it is still "0".
      frmTerminalGelenKontrolluDepolarArasiNakliyeBarkodlu.gelenSonundaGidecegiDepo = int.Parse(_sth_nakliyedeposu).ToString();
      frmTerminalGelenKontrolluDepolarArasiNakliyeBarkodlu.gelenTip = 2;
      frmTerminalGelenKontrolluDepolarArasiNakliyeBarkodlu.gelenCins = 6;
      frmTerminalGelenKontrolluDepolarArasiNakliyeBarkodlu.gelenNormalIade = 0;
      frmTerminalGelenKontrolluDepolarArasiNakliyeBarkodlu.gelenEvrakTip = 17;
      frmTerminalGelenKontrolluDepolarArasiNakliyeBarkodlu.gelenDisTicaretTuru = 0;
      frmTerminalGelenKontrolluDepolarArasiNakliyeBarkodlu.evrakTipi = "NAKLIYEKONTROL";
      frmTerminalGelenKontrolluDepolarArasiNakliyeBarkodlu.normalIade = "NORMAL";
      frmTerminalGelenKontrolluDepolarArasiNakliyeBarkodlu.girisCikisTipi = "GC";
      frmTerminalGelenKontrolluDepolarArasiNakliyeBarkodlu aract = new frmTerminalGelenKontrolluDepolarArasiNakliyeBarkodlu();
      aract.ShowDialog();
      // This form closes only after the modal dialog returns.
      this.Close();
    }
    #endregion

    #region Methodlar private void pictureKapat_Click(object sender, EventArgs e)
    private void pictureKapat_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    #endregion

    #region Methodlar private void frmGelenKontrolluNakliyeBaslangic_Closed(object sender, EventArgs e)
    private void frmGelenKontrolluNakliyeBaslangic_Closed(object sender, EventArgs e)
    {
      // Resets the shared statics so a later instance does not start with this document's
      // warehouses.
      _sth_cikis_depo = "0";
      _sth_giris_depo = "0";
      _sth_nakliyedeposu = "0";
    }
    #endregion

    #region Methodlar private void txtSatirAciklamasiNakliye_GotFocus(object sender, EventArgs e)
    private void txtSatirAciklamasiNakliye_GotFocus(object sender, EventArgs e)
    {
      // Each focus gain toggles the soft input panel instead of forcing it on, so it shows and
      // hides on alternate focus events.
      if (!inputPanel.Enabled) inputPanel.Enabled = true; else inputPanel.Enabled = false;
    }
    #endregion
  }
  #endregion
}
