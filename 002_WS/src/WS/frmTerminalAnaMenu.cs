/*
 * Declares the controls of the frmTerminalAnaMenu form as private fields, together with two stream
 * fields, and overrides Dispose to release the form's component container. The class is partial,
 * so these fields and the Dispose override share one class with any other partial declarations of
 * frmTerminalAnaMenu. Declaring a field creates nothing: each control and stream field holds null
 * until code assigns it. Dispose releases components only during an explicit disposal, and always
 * passes the call on to the Form base class.
 */
using System.Windows.Forms;
using System.IO;
using Microsoft.WindowsCE.Forms;

namespace WS
{
    public partial class frmTerminalAnaMenu : System.Windows.Forms.Form
    {
        /// <summary>
        /// The single TabControl field, declared with the fully qualified type name. Eleven TabPage
        /// fields are declared in this class, each starting out null.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageStok;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TabPage tabPageDepo;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnStokKartiIslemleri;
        private System.Windows.Forms.PictureBox pictureKullanici;
        private System.Windows.Forms.PictureBox pictureKapat;
        private System.Windows.Forms.Button btnDepoSayimIslemleri;
        private System.Windows.Forms.PictureBox pictureBoxDepoSayim;
        private System.Windows.Forms.PictureBox pictureBoxAyarlar;
        private System.Windows.Forms.Button btnEtiketBasimIslemleri;
        private System.Windows.Forms.PictureBox pictureBoxEtiket;
        private System.Windows.Forms.Button btnProformaSiparişler;
        private System.Windows.Forms.PictureBox pictureBox1;
        /// <summary>
        /// A standard WinForms ProgressBar, whose Value must stay within its Minimum..Maximum range
        /// or the setter throws ArgumentOutOfRangeException.
        /// </summary>
        private System.Windows.Forms.ProgressBar progressBarPilSeviyesi;
        private System.Windows.Forms.Label lblPilSeviyesi;
        private System.Windows.Forms.PictureBox pictureYeniMesajVar;
        private System.Windows.Forms.PictureBox pictureYeniMesajYok;
        private System.Windows.Forms.Button btnReyonSiparisleri;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Button btnDepolarArasiSiparis;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Button btnSicakSatisMalKabul;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.Button btnDepoGiris;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.Button btnDepoCikis;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.Button btnDepolarArasiSevk;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.Button btnDepolarArasiKontrolluDepoSevk;
        private System.Windows.Forms.TabPage tabPageGiris;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.PictureBox pictureBox11;
        private System.Windows.Forms.Button btnKontrolluMalGirisi;
        private System.Windows.Forms.PictureBox pictureBox10;
        private System.Windows.Forms.Button btnAlisIadeIrsaliyesi;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.Button btnAlisIrsaliyesi;
        private System.Windows.Forms.PictureBox pictureBox14;
        private System.Windows.Forms.Button btnSiparisSevk;
        private System.Windows.Forms.Button btnSatisIadeIrsaliyesi;
        private System.Windows.Forms.PictureBox pictureBox12;
        private System.Windows.Forms.Button btnSatisIrsaliyesi;
        private System.Windows.Forms.TabPage tabPageCikis;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.PictureBox pictureBox15;
        private System.Windows.Forms.Button btnUretim;
        private System.Windows.Forms.TabPage tabPageSiparis;
        private System.Windows.Forms.Button btnAdresYerdegistirme;
        private System.Windows.Forms.PictureBox pictureBox16;
        private System.Windows.Forms.TabPage tabPageUretim;
        private System.Windows.Forms.Button btnSürümGuncelle;
        private System.Windows.Forms.Button btnGuncelle;
        private System.Windows.Forms.PictureBox pictureBox19;
        /// <summary>
        /// This is the System.Windows.Forms.Timer, not System.Threading.Timer, so its Tick event is
        /// raised on the UI thread through the message loop and handlers can touch controls
        /// directly. It stays idle until Enabled is set or Start is called.
        /// </summary>
        private System.Windows.Forms.Timer timerOturumKontrol;
        private System.Windows.Forms.PictureBox pictureBoxSifreDegistir;
        private System.Windows.Forms.Button btnSiparisAlinan;
        private System.Windows.Forms.PictureBox pictureBox20;
        private System.Windows.Forms.Button btnEtiketStandart;
        private System.Windows.Forms.PictureBox pictureBox21;
        private System.Windows.Forms.PictureBox pictureBox22;
        private System.Windows.Forms.Button btnKonsinyeSiparisleriSevk;
        private System.Windows.Forms.PictureBox pictureBox23;
        private System.Windows.Forms.Button btnSiparisToplama;
        private System.Windows.Forms.PictureBox pictureBox24;
        private System.Windows.Forms.Button btnKonsinyeSiparisToplama;
        private System.Windows.Forms.Button btnDinamikDepo;
        private System.Windows.Forms.PictureBox pictureBox25;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.PictureBox pictureBox13;
        private System.Windows.Forms.Button btnIhracatSiparisToplama;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Button btnIhracatIrsaliyesiSevk;
        private System.Windows.Forms.PictureBox pictureBox26;
        private System.Windows.Forms.Button btnDinamikDepoStokBulAnaEkran;
        private System.Windows.Forms.PictureBox pictureBox27;
        private System.Windows.Forms.PictureBox pictureBox28;
        private System.Windows.Forms.Button btnSevkiyatEtiketiYazdir;
        private System.Windows.Forms.Button btnYeniStok;
        private System.Windows.Forms.PictureBox pictureBox29;
        private System.Windows.Forms.PictureBox pictureBox30;
        private System.Windows.Forms.Button btnNakliyeKontrollu;
        private System.Windows.Forms.PictureBox pictureBox31;
        private System.Windows.Forms.Button btnNakliyeKontrolsuz;
        private System.Windows.Forms.PictureBox pictureBox32;
        private System.Windows.Forms.Button btnGelenNakliyeKontrol;
        private System.Windows.Forms.Button btnMarketEtiketi;
       
        /// <summary>
        /// Blank lines in this run of declarations carry no meaning. The fields keep their declared
        /// order, and every declaration here is still a private instance field of the form.
        /// </summary>
        private System.Windows.Forms.TabPage tabPageEticaret;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Button btnEticaretIadeKabul;
        private System.Windows.Forms.PictureBox pictureBox34;
        private System.Windows.Forms.Button btnEticaretSiparisToplama;
        private System.Windows.Forms.PictureBox pictureBox35;
        private System.Windows.Forms.PictureBox pictureBox33;
        private System.Windows.Forms.Button btnEticaretSayim;
        private System.Windows.Forms.PictureBox pictureBox37;
        private System.Windows.Forms.Button btnEticaretRafDegistirme;
        private System.Windows.Forms.PictureBox pictureBox36;
        private System.Windows.Forms.Button btnEticaretDepolarArasiNakliye;
        private System.Windows.Forms.PictureBox pictureBox39;
        private System.Windows.Forms.Button btnETicaretGelenNakliyeKontrol;
        private System.Windows.Forms.PictureBox pictureBox40;
        private System.Windows.Forms.Button btnEticaretMalKabul;
        private System.Windows.Forms.PictureBox pictureBox38;
        private System.Windows.Forms.Button btnStokNeredeETicaret;
        private System.Windows.Forms.PictureBox pictureBox41;
        private System.Windows.Forms.Button btnSevkiyatEtiketiYazdirETicaret;
        private System.Windows.Forms.PictureBox pictureBox42;
        private System.Windows.Forms.Button btnSarfIadeAlmaKontrollu;
        
        private System.Windows.Forms.Button btnEticaretIadeCikisi;

        private System.Windows.Forms.Button btnDepolarArasiSevkEticaret;

        private System.Windows.Forms.Button btnPerakendeIadeCikis;

        private System.Windows.Forms.Button btnToptanIadeKabul;
       
        private System.Windows.Forms.PictureBox pictureBox43;
        private System.Windows.Forms.Button btnEticaretSiparisToplamaBarkodlu;
        private System.Windows.Forms.PictureBox pictureBox44;
        private System.Windows.Forms.Button btnDepoGirisFisi;
        private System.Windows.Forms.PictureBox pictureBox45;
        private System.Windows.Forms.Button btnDepoCikisFisi;
      
        private System.Windows.Forms.Button btnUniqueEtiketBasimIslemleri;
        private System.Windows.Forms.PictureBox pictureBox47;
        private System.Windows.Forms.PictureBox pictureBox46; 
        private System.Windows.Forms.PictureBox pictureBox48;
        private System.Windows.Forms.Button btnFire;
        private System.Windows.Forms.TabPage tabPageAna;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.PictureBox pictureBoxStok;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pictureBoxEticaret;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.PictureBox pictureBoxUretim;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox pictureBoxSiparis;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox pictureBoxCikis;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.PictureBox pictureBoxGiris;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pictureBoxDepo;
        private System.Windows.Forms.PictureBox pictureBox50;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Button btnAnaMenu;
        private System.Windows.Forms.Button btnAnaMenu2;
        private System.Windows.Forms.Button btnAnaMenu3;
        private System.Windows.Forms.Button btnStokVirman;
        private System.Windows.Forms.PictureBox pictureBox51;
        private System.Windows.Forms.PictureBox pictureBox52;
        private System.Windows.Forms.Button btnKontrolluMalGirisiIthalat;
        private System.Windows.Forms.PictureBox pictureBox53;
        private System.Windows.Forms.Button btnMillilestirme;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// The only TextBox field declared in this class; the rest of the input surface consists of
        /// Buttons and PictureBoxes.
        /// </summary>
        private System.Windows.Forms.TextBox txtEximKodu;
        private System.Windows.Forms.PictureBox pictureBox54;
        private System.Windows.Forms.Button btnReceteVirman;
        private System.Windows.Forms.TabPage tabPageFason;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.PictureBox pictureBoxFason;
        private System.Windows.Forms.PictureBox pictureBox56;
        private System.Windows.Forms.Button btnFasondanGirisFisi;
        private System.Windows.Forms.PictureBox pictureBox55;
        private System.Windows.Forms.Button btnFasonaCikisFisi;
        private System.Windows.Forms.Button btnPartilotKisitlama;
        private System.Windows.Forms.Button btnSeriDesenTesti;
        private System.Windows.Forms.Button btnIthalatSiparisi;
        private System.Windows.Forms.Button btnBekleyenSiparisler;
        private System.Windows.Forms.PictureBox pictureBox57;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.PictureBox pictureBoxEvrakListesi;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.PictureBox pictureBoxBakim;
        /// <summary>
        /// A Windows CE InputPanel, which controls the device's soft input panel (on-screen
        /// keyboard). It is a component, not a Control, so it is not part of any Controls
        /// collection.
        /// </summary>
        private InputPanel inputPanelAnaMenu;
        /// <summary>
        /// From here on, types are written as Button, PictureBox and so on without a namespace.
        /// This resolves through the System.Windows.Forms using directive to the same types as the
        /// fully qualified declarations above.
        /// </summary>
        private Button btnBluetoothYazici;
        private Button btnPerakendeSatisFaturasi;
        private PictureBox pictureBox59;
        private Button btnToptanSatisFaturasi;
        private PictureBox pictureBox58;
        private Button btnTahsilat;
        private PictureBox pictureBox60;
        private PictureBox pictureBoxFatura;
        private Label label12;
        private TabPage tabPageFatura;
        private Panel panelFatura;
        private PictureBox pictureBox61;
        private Button btnDisTicaretSiparisKabul;
        private Button btnToptanAlisFaturasi;
        private PictureBox pictureBox62;
        private PictureBox pictureBox63;
        private Button btnStokRezervasyon;
        private Button btnPaletTanimlama;
 
        private PictureBox pictureBox64;
        private TabPage tabPageGaranti;
        private Panel panel14;
        private Button btnGarantiGiris;
        private Button btnGarantiCikis;
        private PictureBox pictureBox65;
        private PictureBox pictureBox66;
        private Button btnGelenNakliyeKontoluBarkodlu;
        private Button btnMusteriyeGarantidenGeriGonderme;
        private PictureBox pictureBox68;
        private Button btnMusteridenGarantiyeIadeGirisi;
        /// <summary>
        /// A Stream field with an explicit null initializer. For a reference-type field, this gives
        /// the same starting value as the default, so the field holds no stream until something
        /// assigns it.
        /// </summary>
        private Stream strResponse = null;
      
        private PictureBox pictureBox67;
        private Button btnAnaMenu4;
        private Button btnSarfCikisiIadeFisi;
        private PictureBox pictureBox49;
        private Button btnSarfCikisiDepoFisi;
        private PictureBox pictureBox18;
        private Button btnUretimeSarfVerme;
        private PictureBox pictureBox17;
 
        private PictureBox pictureBox69;
        private Button btnUretimeSarfVermeKontrollu;
        private Button btnUretimeSarfVermeKontrolluSarfFisi;
       
        /// <summary>
        /// With no access modifier, this class member is private by default in C#, like the
        /// explicitly private fields above. It starts as null, and nothing in the declaration opens
        /// a file.
        /// </summary>
        FileStream program = null;
   

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The disposing flag is true only when disposal is requested explicitly through
            // Dispose() or Close, not from a finalizer. Managed objects such as the component
            // container are touched only in that case. The null test skips the call when
            // components was never assigned.
            if (disposing && (components != null))
            {
                // Disposing the container disposes every component that was added to it, not just
                // the container object.
                components.Dispose();
            }
            // Always reached, whether or not disposing is true or components is null. The Form
            // base class then releases its own resources and the child controls, so this call must
            // not be skipped or moved inside the if block.
            base.Dispose(disposing);
        }

        #endregion
    }
}
