/*
 * Lets a user load the lines of one stock count for a chosen depot into a grid, edit them in
 * place, export or print them, and confirm the count. The Load handler fills the depot list, and
 * Sorgula passes the count number and depot as parameters to raporla, which binds the query result
 * to the grid. Each cell edit outside the ID column triggers satirKaydet, which writes the whole
 * focused row back to MBTSAYIMLAR by its ID. Kesinleştir copies the count number and depot into
 * fields and starts a worker thread running sayimKesinlestir. That method turns the count's active
 * lines into placements through the web service and reports progress in lblMesaj.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Data;
using System.Data.SqlClient;

namespace VallaRo
{
    public class frmSayimDuzeltme : Form
    {
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnADRESKODU;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSTOKKODU;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPARTIKODU;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLOTNO;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMIKTAR;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTARIH;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTERMINALNO;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDEPOKONO;
        private SimpleButton btnTXT;
        private SimpleButton btnHTML;
        private SimpleButton btnXLSX;
        private SimpleButton btnPDF;
        private SimpleButton btnCSV;
        private SimpleButton btnRTF;
        private SimpleButton btnXLS;
        private GridColumn gridColumnAKTIF;
        private SimpleButton btnOnIzleme;
        private SimpleButton btnYazdir;
        private System.Windows.Forms.Button btnSorgula;
        private System.Windows.Forms.TextBox txtSayimNo;
        private System.Windows.Forms.Label label1;
        private GridColumn gridColumnEVRAKSIRA;
        private GridColumn gridColumnSERINUMARASI;
        private System.Windows.Forms.Button btnKesinlestir;
        private Label lblMesaj;
        private Label label2;
        private ComboBox cmbDepo;
        public static DateTime tarih;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Web service proxy shared by the form; its Url is set from frmGiris.webServiceUrl in the
        /// Load handler, which runs before the confirm button can start sayimKesinlestir.
        /// </summary>
        VallaRo.WSOtomasyon.WebService ws = new VallaRo.WSOtomasyon.WebService();

        public frmSayimDuzeltme()
        {
            InitializeComponent();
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
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnSorgula = new System.Windows.Forms.Button();
            this.txtSayimNo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnOnIzleme = new DevExpress.XtraEditors.SimpleButton();
            this.btnYazdir = new DevExpress.XtraEditors.SimpleButton();
            this.btnTXT = new DevExpress.XtraEditors.SimpleButton();
            this.btnHTML = new DevExpress.XtraEditors.SimpleButton();
            this.btnXLSX = new DevExpress.XtraEditors.SimpleButton();
            this.btnPDF = new DevExpress.XtraEditors.SimpleButton();
            this.btnCSV = new DevExpress.XtraEditors.SimpleButton();
            this.btnRTF = new DevExpress.XtraEditors.SimpleButton();
            this.btnXLS = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnEVRAKSIRA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDEPOKONO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnADRESKODU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSTOKKODU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPARTIKODU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLOTNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSERINUMARASI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnMIKTAR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTARIH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTERMINALNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnAKTIF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnKesinlestir = new System.Windows.Forms.Button();
            this.lblMesaj = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbDepo = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.label2);
            this.groupControl1.Controls.Add(this.cmbDepo);
            this.groupControl1.Controls.Add(this.lblMesaj);
            this.groupControl1.Controls.Add(this.btnKesinlestir);
            this.groupControl1.Controls.Add(this.btnSorgula);
            this.groupControl1.Controls.Add(this.txtSayimNo);
            this.groupControl1.Controls.Add(this.label1);
            this.groupControl1.Controls.Add(this.btnOnIzleme);
            this.groupControl1.Controls.Add(this.btnYazdir);
            this.groupControl1.Controls.Add(this.btnTXT);
            this.groupControl1.Controls.Add(this.btnHTML);
            this.groupControl1.Controls.Add(this.btnXLSX);
            this.groupControl1.Controls.Add(this.btnPDF);
            this.groupControl1.Controls.Add(this.btnCSV);
            this.groupControl1.Controls.Add(this.btnRTF);
            this.groupControl1.Controls.Add(this.btnXLS);
            this.groupControl1.Controls.Add(this.gridControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1143, 521);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Kayıtlar";
            // 
            // btnSorgula
            // 
            this.btnSorgula.Location = new System.Drawing.Point(308, 20);
            this.btnSorgula.Name = "btnSorgula";
            this.btnSorgula.Size = new System.Drawing.Size(75, 23);
            this.btnSorgula.TabIndex = 87;
            this.btnSorgula.Text = "Sorgula";
            this.btnSorgula.UseVisualStyleBackColor = true;
            this.btnSorgula.Click += new System.EventHandler(this.btnSorgula_Click);
            // 
            // txtSayimNo
            // 
            this.txtSayimNo.Location = new System.Drawing.Point(149, 23);
            this.txtSayimNo.Name = "txtSayimNo";
            this.txtSayimNo.Size = new System.Drawing.Size(153, 20);
            this.txtSayimNo.TabIndex = 86;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label1.Location = new System.Drawing.Point(12, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 85;
            this.label1.Text = "Sayım No";
            // 
            // btnOnIzleme
            // 
            this.btnOnIzleme.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOnIzleme.Location = new System.Drawing.Point(648, 25);
            this.btnOnIzleme.Name = "btnOnIzleme";
            this.btnOnIzleme.Size = new System.Drawing.Size(75, 23);
            this.btnOnIzleme.TabIndex = 84;
            this.btnOnIzleme.Text = "Ön İzleme";
            this.btnOnIzleme.Click += new System.EventHandler(this.btnOnIzleme_Click);
            // 
            // btnYazdir
            // 
            this.btnYazdir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnYazdir.Location = new System.Drawing.Point(729, 25);
            this.btnYazdir.Name = "btnYazdir";
            this.btnYazdir.Size = new System.Drawing.Size(75, 23);
            this.btnYazdir.TabIndex = 83;
            this.btnYazdir.Text = "Yazdır";
            this.btnYazdir.Click += new System.EventHandler(this.btnYazdir_Click);
            // 
            // btnTXT
            // 
            this.btnTXT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTXT.Location = new System.Drawing.Point(1094, 24);
            this.btnTXT.Name = "btnTXT";
            this.btnTXT.Size = new System.Drawing.Size(41, 23);
            this.btnTXT.TabIndex = 76;
            this.btnTXT.Text = "TXT";
            this.btnTXT.Click += new System.EventHandler(this.btnTXT_Click);
            // 
            // btnHTML
            // 
            this.btnHTML.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHTML.Location = new System.Drawing.Point(1047, 24);
            this.btnHTML.Name = "btnHTML";
            this.btnHTML.Size = new System.Drawing.Size(41, 23);
            this.btnHTML.TabIndex = 75;
            this.btnHTML.Text = "HTML";
            this.btnHTML.Click += new System.EventHandler(this.btnHTML_Click);
            // 
            // btnXLSX
            // 
            this.btnXLSX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnXLSX.Location = new System.Drawing.Point(1000, 24);
            this.btnXLSX.Name = "btnXLSX";
            this.btnXLSX.Size = new System.Drawing.Size(41, 23);
            this.btnXLSX.TabIndex = 74;
            this.btnXLSX.Text = "XLSX";
            this.btnXLSX.Click += new System.EventHandler(this.btnXLSX_Click);
            // 
            // btnPDF
            // 
            this.btnPDF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPDF.Location = new System.Drawing.Point(812, 24);
            this.btnPDF.Name = "btnPDF";
            this.btnPDF.Size = new System.Drawing.Size(41, 23);
            this.btnPDF.TabIndex = 73;
            this.btnPDF.Text = "PDF";
            this.btnPDF.Click += new System.EventHandler(this.btnPDF_Click);
            // 
            // btnCSV
            // 
            this.btnCSV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCSV.Location = new System.Drawing.Point(859, 24);
            this.btnCSV.Name = "btnCSV";
            this.btnCSV.Size = new System.Drawing.Size(41, 23);
            this.btnCSV.TabIndex = 72;
            this.btnCSV.Text = "CSV";
            this.btnCSV.Click += new System.EventHandler(this.btnCSV_Click);
            // 
            // btnRTF
            // 
            this.btnRTF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRTF.Location = new System.Drawing.Point(906, 24);
            this.btnRTF.Name = "btnRTF";
            this.btnRTF.Size = new System.Drawing.Size(41, 23);
            this.btnRTF.TabIndex = 71;
            this.btnRTF.Text = "RTF";
            this.btnRTF.Click += new System.EventHandler(this.btnRTF_Click);
            // 
            // btnXLS
            // 
            this.btnXLS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnXLS.Location = new System.Drawing.Point(953, 24);
            this.btnXLS.Name = "btnXLS";
            this.btnXLS.Size = new System.Drawing.Size(41, 23);
            this.btnXLS.TabIndex = 70;
            this.btnXLS.Text = "XLS";
            this.btnXLS.Click += new System.EventHandler(this.btnXLS_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.Location = new System.Drawing.Point(-4, 92);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1139, 427);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.EditorKeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridControl1_EditorKeyPress);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnID,
            this.gridColumnEVRAKSIRA,
            this.gridColumnDEPOKONO,
            this.gridColumnADRESKODU,
            this.gridColumnSTOKKODU,
            this.gridColumnPARTIKODU,
            this.gridColumnLOTNO,
            this.gridColumnSERINUMARASI,
            this.gridColumnMIKTAR,
            this.gridColumnTARIH,
            this.gridColumnTERMINALNO,
            this.gridColumnAKTIF});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "ADRESKODU", this.gridColumnADRESKODU, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "STOKKODU", this.gridColumnSTOKKODU, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "PARTINO", this.gridColumnPARTIKODU, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MIKTAR", this.gridColumnMIKTAR, "")});
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.satirKaydet);
            // 
            // gridColumnID
            // 
            this.gridColumnID.Caption = "ID";
            this.gridColumnID.FieldName = "ID";
            this.gridColumnID.Name = "gridColumnID";
            this.gridColumnID.OptionsColumn.AllowEdit = false;
            this.gridColumnID.Visible = true;
            this.gridColumnID.VisibleIndex = 0;
            this.gridColumnID.Width = 20;
            // 
            // gridColumnEVRAKSIRA
            // 
            this.gridColumnEVRAKSIRA.Caption = "SAYIM NO";
            this.gridColumnEVRAKSIRA.FieldName = "EVRAKSIRA";
            this.gridColumnEVRAKSIRA.Name = "gridColumnEVRAKSIRA";
            this.gridColumnEVRAKSIRA.Visible = true;
            this.gridColumnEVRAKSIRA.VisibleIndex = 1;
            this.gridColumnEVRAKSIRA.Width = 73;
            // 
            // gridColumnDEPOKONO
            // 
            this.gridColumnDEPOKONO.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gridColumnDEPOKONO.AppearanceCell.Options.UseBackColor = true;
            this.gridColumnDEPOKONO.Caption = "DEPO KODU";
            this.gridColumnDEPOKONO.FieldName = "DEPONO";
            this.gridColumnDEPOKONO.Name = "gridColumnDEPOKONO";
            this.gridColumnDEPOKONO.Visible = true;
            this.gridColumnDEPOKONO.VisibleIndex = 2;
            this.gridColumnDEPOKONO.Width = 57;
            // 
            // gridColumnADRESKODU
            // 
            this.gridColumnADRESKODU.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gridColumnADRESKODU.AppearanceCell.Options.UseBackColor = true;
            this.gridColumnADRESKODU.Caption = "ADRES KODU";
            this.gridColumnADRESKODU.FieldName = "ADRESKODU";
            this.gridColumnADRESKODU.Name = "gridColumnADRESKODU";
            this.gridColumnADRESKODU.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)});
            this.gridColumnADRESKODU.Visible = true;
            this.gridColumnADRESKODU.VisibleIndex = 3;
            this.gridColumnADRESKODU.Width = 57;
            // 
            // gridColumnSTOKKODU
            // 
            this.gridColumnSTOKKODU.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gridColumnSTOKKODU.AppearanceCell.Options.UseBackColor = true;
            this.gridColumnSTOKKODU.Caption = "STOK KODU";
            this.gridColumnSTOKKODU.FieldName = "STOKKODU";
            this.gridColumnSTOKKODU.Name = "gridColumnSTOKKODU";
            this.gridColumnSTOKKODU.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)});
            this.gridColumnSTOKKODU.Visible = true;
            this.gridColumnSTOKKODU.VisibleIndex = 4;
            this.gridColumnSTOKKODU.Width = 86;
            // 
            // gridColumnPARTIKODU
            // 
            this.gridColumnPARTIKODU.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gridColumnPARTIKODU.AppearanceHeader.Options.UseBackColor = true;
            this.gridColumnPARTIKODU.Caption = "PARTINO";
            this.gridColumnPARTIKODU.FieldName = "PARTIKODU";
            this.gridColumnPARTIKODU.Name = "gridColumnPARTIKODU";
            this.gridColumnPARTIKODU.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)});
            this.gridColumnPARTIKODU.Visible = true;
            this.gridColumnPARTIKODU.VisibleIndex = 5;
            this.gridColumnPARTIKODU.Width = 144;
            // 
            // gridColumnLOTNO
            // 
            this.gridColumnLOTNO.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gridColumnLOTNO.AppearanceHeader.Options.UseBackColor = true;
            this.gridColumnLOTNO.Caption = "LOTNO";
            this.gridColumnLOTNO.FieldName = "LOTNO";
            this.gridColumnLOTNO.Name = "gridColumnLOTNO";
            this.gridColumnLOTNO.Visible = true;
            this.gridColumnLOTNO.VisibleIndex = 6;
            // 
            // gridColumnSERINUMARASI
            // 
            this.gridColumnSERINUMARASI.Caption = "SERİ NUMARASI";
            this.gridColumnSERINUMARASI.FieldName = "SERINUMARASI";
            this.gridColumnSERINUMARASI.Name = "gridColumnSERINUMARASI";
            this.gridColumnSERINUMARASI.Visible = true;
            this.gridColumnSERINUMARASI.VisibleIndex = 7;
            this.gridColumnSERINUMARASI.Width = 107;
            // 
            // gridColumnMIKTAR
            // 
            this.gridColumnMIKTAR.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gridColumnMIKTAR.AppearanceCell.Options.UseBackColor = true;
            this.gridColumnMIKTAR.Caption = "MİKTAR";
            this.gridColumnMIKTAR.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnMIKTAR.FieldName = "MIKTAR";
            this.gridColumnMIKTAR.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnMIKTAR.Name = "gridColumnMIKTAR";
            this.gridColumnMIKTAR.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.gridColumnMIKTAR.Visible = true;
            this.gridColumnMIKTAR.VisibleIndex = 8;
            this.gridColumnMIKTAR.Width = 116;
            // 
            // gridColumnTARIH
            // 
            this.gridColumnTARIH.Caption = "YERLEŞTİRME TARİHİ";
            this.gridColumnTARIH.FieldName = "TARIH";
            this.gridColumnTARIH.Name = "gridColumnTARIH";
            this.gridColumnTARIH.Visible = true;
            this.gridColumnTARIH.VisibleIndex = 9;
            this.gridColumnTARIH.Width = 107;
            // 
            // gridColumnTERMINALNO
            // 
            this.gridColumnTERMINALNO.Caption = "TERMINAL ID";
            this.gridColumnTERMINALNO.FieldName = "TERMINALNO";
            this.gridColumnTERMINALNO.Name = "gridColumnTERMINALNO";
            this.gridColumnTERMINALNO.OptionsColumn.AllowEdit = false;
            this.gridColumnTERMINALNO.Visible = true;
            this.gridColumnTERMINALNO.VisibleIndex = 10;
            this.gridColumnTERMINALNO.Width = 70;
            // 
            // gridColumnAKTIF
            // 
            this.gridColumnAKTIF.AppearanceCell.BackColor = System.Drawing.Color.Red;
            this.gridColumnAKTIF.AppearanceCell.Options.UseBackColor = true;
            this.gridColumnAKTIF.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnAKTIF.FieldName = "AKTIF";
            this.gridColumnAKTIF.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnAKTIF.Name = "gridColumnAKTIF";
            this.gridColumnAKTIF.Visible = true;
            this.gridColumnAKTIF.VisibleIndex = 11;
            this.gridColumnAKTIF.Width = 74;
            // 
            // btnKesinlestir
            // 
            this.btnKesinlestir.Location = new System.Drawing.Point(308, 46);
            this.btnKesinlestir.Name = "btnKesinlestir";
            this.btnKesinlestir.Size = new System.Drawing.Size(75, 23);
            this.btnKesinlestir.TabIndex = 88;
            this.btnKesinlestir.Text = "Kesinleştir";
            this.btnKesinlestir.UseVisualStyleBackColor = true;
            this.btnKesinlestir.Click += new System.EventHandler(this.btnKesinlestir_Click);
            // 
            // lblMesaj
            // 
            this.lblMesaj.AutoSize = true;
            this.lblMesaj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblMesaj.Location = new System.Drawing.Point(389, 51);
            this.lblMesaj.Name = "lblMesaj";
            this.lblMesaj.Size = new System.Drawing.Size(237, 13);
            this.lblMesaj.TabIndex = 89;
            this.lblMesaj.Text = "Kesinleştirme yaparken lütfen bekleyiniz.";
            this.lblMesaj.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label2.Location = new System.Drawing.Point(5, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(138, 13);
            this.label2.TabIndex = 91;
            this.label2.Text = "Kesinleştirlecek Depo :";
            // 
            // cmbDepo
            // 
            this.cmbDepo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDepo.FormattingEnabled = true;
            this.cmbDepo.Location = new System.Drawing.Point(149, 48);
            this.cmbDepo.Name = "cmbDepo";
            this.cmbDepo.Size = new System.Drawing.Size(153, 21);
            this.cmbDepo.TabIndex = 90;
            // 
            // frmSayimDuzeltme
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1143, 521);
            this.Controls.Add(this.groupControl1);
            this.Name = "frmSayimDuzeltme";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Adres Sayım Düzeltme İşlemleri";
            this.Load += new System.EventHandler(this.frmSayimDuzeltme_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Fills cmbDepo with every dep_no from DEPOLAR as text, in ascending order. Because the
        /// combo is a DropDownList, Sorgula and Kesinleştir can only receive one of these values,
        /// or nothing when no item is selected.
        /// </summary>
        private void frmSayimDuzeltme_Load(object sender, EventArgs e)
        {
            ws.Url = frmGiris.webServiceUrl;
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            conn.Open();
            string sql = "SELECT dep_no from DEPOLAR ORDER BY dep_no ASC";
            SqlCommand cmd = new SqlCommand(sql, conn);
            SqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                cmbDepo.Items.Add(dr["dep_no"].ToString());
            }
            dr.Close();
            conn.Close();
            txtSayimNo.Focus();
        }

        /// <summary>
        /// Runs a parameterised select and binds its first result table to the grid. The grid's
        /// DataSource is set to null before the query runs, so an exception leaves the grid empty;
        /// the catch only closes the connection and shows no message.
        /// </summary>
        private void raporla(string sqlSorguRapor, params SqlParameter[] parametreler)
        {
            DataSet ds = new DataSet();
            ds.Clear();
            gridControl1.Refresh();
            gridControl1.RefreshDataSource();
            gridControl1.DataSource = null;
            SqlConnection otoConn = new SqlConnection(frmGiris.connString);

            try
            {

                otoConn.Open();
                SqlDataAdapter da = new SqlDataAdapter(sqlSorguRapor, otoConn);
                // A CommandTimeout of 0 lets the select run with no time limit.
                da.SelectCommand.CommandTimeout = 0;
                // A SqlParameter can belong to only one parameter collection, so each call needs
                // new parameter objects, as btnSorgula_Click creates them.
                da.SelectCommand.Parameters.AddRange(parametreler);
                da.Fill(ds);
                // With VisibleAlways, group footers stay shown and carry the Count and Sum
                // summaries set up in InitializeComponent.
                gridView1.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
                gridControl1.Refresh();
                gridControl1.RefreshDataSource();
                gridControl1.DataSource = null;
                // The grid columns pick values by FieldName, so the query must return columns
                // named ID, EVRAKSIRA, DEPONO, ADRESKODU, STOKKODU, PARTIKODU, LOTNO,
                // SERINUMARASI, MIKTAR, TARIH, TERMINALNO and AKTIF for them to fill.
                gridControl1.DataSource = ds.Tables[0];
                otoConn.Dispose();
                otoConn.Close();

            }
            catch
            {
                otoConn.Close();
            }
        }

        /// <summary>
        /// The seven export handlers share one pattern: a save dialog filtered to a single format,
        /// then a grid export to the chosen path. What gets written is the grid's current view,
        /// with its grouping and summaries.
        /// </summary>
        private void btnPDF_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "PDF Dosyası (*.pdf)|*.pdf";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // Nothing is exported when the dialog closes with OK but the file name is empty.
                if (dlg.FileName != "")
                {
                    gridControl1.ExportToPdf(dlg.FileName);
                }
            }
        }

        private void btnCSV_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "CSV Dosyası (*.csv)|*.csv";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                if (dlg.FileName != "")
                {
                    gridControl1.ExportToCsv(dlg.FileName);
                }
            }
        }

        private void btnRTF_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "RTF Dosyası (*.rtf)|*.rtf";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                if (dlg.FileName != "")
                {
                    gridControl1.ExportToRtf(dlg.FileName);
                }
            }
        }

        private void btnXLS_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Excel Dosyası (*.xls)|*.xls";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                if (dlg.FileName != "")
                {
                    gridControl1.ExportToXls(dlg.FileName);
                }
            }
        }

        private void btnXLSX_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Excel Dosyası (*.xlsx)|*.xlsx";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                if (dlg.FileName != "")
                {
                    gridControl1.ExportToXlsx(dlg.FileName);
                }
            }
        }

        private void btnHTML_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "HTML Dosyası (*.html)|*.html";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                if (dlg.FileName != "")
                {
                    gridControl1.ExportToHtml(dlg.FileName);
                }
            }
        }

        private void btnTXT_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "TXT Dosyası (*.txt)|*.txt";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                if (dlg.FileName != "")
                {
                    gridControl1.ExportToText(dlg.FileName);
                }
            }
        }
        /// <summary>
        /// Parses the value's text with decimal.Parse under the current culture. Any failure
        /// returns 0, including a null value, whose ToString throws, or text such as "abc". A blank
        /// or non-numeric MIKTAR cell is therefore saved as 0 instead of stopping the update.
        /// </summary>
        private decimal degerDondur(object deger)
        {
            decimal d = new decimal();
            try
            {
                d = decimal.Parse(deger.ToString());
            }
            catch
            {
                d = new decimal(0);
            }
            return d;
        }

        /// <summary>
        /// Fires after every cell value change and saves the whole focused row, not only the
        /// changed cell. ID is skipped because it is the update key and its column cannot be
        /// edited.
        /// </summary>
        private void satirKaydet(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column != gridColumnID)
            {
                string dID = "";
                string dEvrak = "";
                string dAdresKodu = "";
                string dStokKodu = "";
                string dPartiKodu = "";
                string dLotNo = "";
                string dTerminal = "0";
                string dDepoKodu ="";
                string dSeriNumarasi = "";
                string dAktif = "";
                string dTarih = "";
                decimal dMiktar = new decimal(0);
                // The focused row is the row whose cell was just edited, so its handle is used to
                // read every column.
                int rowID = gridView1.FocusedRowHandle;
                try
                {
                    // A null cell makes ToString throw here, and the outer catch then tells the
                    // user that the update was not saved.
                    dTerminal = gridView1.GetRowCellValue(rowID, gridColumnTERMINALNO).ToString();
                    dID = gridView1.GetRowCellValue(rowID, gridColumnID).ToString();
                    dEvrak = gridView1.GetRowCellValue(rowID, gridColumnEVRAKSIRA).ToString();
                    dDepoKodu = gridView1.GetRowCellValue(rowID, gridColumnDEPOKONO).ToString();
                    dAdresKodu = gridView1.GetRowCellValue(rowID, gridColumnADRESKODU).ToString();
                    dStokKodu = gridView1.GetRowCellValue(rowID, gridColumnSTOKKODU).ToString();
                    dPartiKodu = gridView1.GetRowCellValue(rowID, gridColumnPARTIKODU).ToString();
                    dLotNo = gridView1.GetRowCellValue(rowID, gridColumnLOTNO).ToString();
                    dSeriNumarasi = gridView1.GetRowCellValue(rowID, gridColumnSERINUMARASI).ToString();
                    dAktif = gridView1.GetRowCellValue(rowID, gridColumnAKTIF).ToString();
                    string ttarih = string.Format("{0:yyyy-MM-dd 00:00:00}", (gridView1.GetRowCellValue(rowID, gridColumnTARIH)).ToString());
                    // DateTime.Parse throws on an empty or unparseable TARIH. The outer catch then
                    // shows the error and nothing is written.
                    DateTime dTrh = DateTime.Parse(ttarih);
                    dMiktar = degerDondur(gridView1.GetRowCellValue(rowID, gridColumnMIKTAR));
                    SqlConnection conn = new SqlConnection(frmGiris.connString);
                    try
                    {
                        conn.Open();
                        // Only the fields named in the SET clause are written; ID selects the
                        // single row to change.
                        string sql = "UPDATE MBTSAYIMLAR SET " +
                        "EVRAKSIRA=@EVRAKSIRA," +
                        "ADRESKODU=@ADRESKODU," +
                        "STOKKODU=@STOKKODU," +
                        "PARTIKODU=@PARTIKODU," +
                        "LOTNO=@LOTNO," +
                        "DEPONO=@DEPONO," +
                        "MIKTAR=@MIKTAR," +
                        "AKTIF=@AKTIF," +
                        "SERINUMARASI=@SERINUMARASI" +
                        " WHERE ID=@ID";
                        SqlCommand cmd = new SqlCommand(sql, conn);
                        cmd.Parameters.AddWithValue("@EVRAKSIRA", dEvrak);
                        cmd.Parameters.AddWithValue("@ADRESKODU", dAdresKodu);
                        cmd.Parameters.AddWithValue("@STOKKODU", dStokKodu);
                        cmd.Parameters.AddWithValue("@PARTIKODU", dPartiKodu);
                        cmd.Parameters.AddWithValue("@LOTNO", dLotNo);
                        cmd.Parameters.AddWithValue("@DEPONO", dDepoKodu);
                        // The amount is sent as text with any comma turned into a dot. Under a
                        // culture that writes 12.5 as "12,5", the value becomes "12.5".
                        cmd.Parameters.AddWithValue("@MIKTAR", dMiktar.ToString().Replace(",", "."));
                        cmd.Parameters.AddWithValue("@AKTIF", dAktif);
                        cmd.Parameters.AddWithValue("@SERINUMARASI", dSeriNumarasi);
                        cmd.Parameters.AddWithValue("@ID", dID);
                        cmd.ExecuteNonQuery();
                        conn.Close();
                    }
                    catch
                    {
                        // The connection is closed before the message box, so it is not held open
                        // while the user reads the error.
                        conn.Close();
                        MessageBox.Show("Kayıt güncellenemedi.", "Hata");
                    }

                }
                catch
                {
                    MessageBox.Show("Kayıt güncellenemedi.", "Hata");
                }
            }
        }

        private void gridControl1_EditorKeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void btnOnIzleme_Click(object sender, EventArgs e)
        {
            ShowGridPreview(gridControl1);
        }

        /// <summary>
        /// IsPrintingAvailable reports whether the printing library the grid needs for preview and
        /// print can be loaded; the same check guards PrintGrid.
        /// </summary>
        private void ShowGridPreview(DevExpress.XtraGrid.GridControl grid)
        {
            if (!grid.IsPrintingAvailable)
                MessageBox.Show("The 'DevExpress.XtraPrinting' library is not found", "Error");
            else
                // Opens the Preview window.
                grid.ShowPrintPreview();
        }

        private void PrintGrid(DevExpress.XtraGrid.GridControl grid)
        {
            if (!grid.IsPrintingAvailable)
                MessageBox.Show("The 'DevExpress.XtraPrinting' library is not found", "Error");
            else
                // Opens the Print dialog.
                grid.Print();
        }

        private void btnYazdir_Click(object sender, EventArgs e)
        {
            PrintGrid(gridControl1);
        }

        private void btnSorgula_Click(object sender, EventArgs e)
        {
            // Without a selected depot the query is not run and the grid keeps its current rows.
            if (cmbDepo.SelectedIndex < 0) return;
            string deposecilen = cmbDepo.Items[cmbDepo.SelectedIndex].ToString();
            // The count number is passed exactly as typed, so an empty box queries EVRAKSIRA=''.
            // Rows come back highest ID first.
            raporla("SELECT * FROM MBTSAYIMLAR WHERE EVRAKSIRA=@EVRAKSIRA AND DEPONO=@DEPONO ORDER BY ID DESC",
                new SqlParameter("@EVRAKSIRA", txtSayimNo.Text),
                new SqlParameter("@DEPONO", deposecilen));
        }

        private void btnKesinlestir_Click(object sender, EventArgs e)
        {
            // Confirmation needs both a count number and a depot; otherwise the click does nothing
            // and the button stays enabled.
            if (txtSayimNo.Text == "") return;
            if (cmbDepo.SelectedIndex < 0) return;
            string deposecilen = cmbDepo.Items[cmbDepo.SelectedIndex].ToString();
            if (deposecilen == "") return;
            lblMesaj.Visible = true;
            // The button is disabled so that a second confirmation cannot start while one is
            // running; sayimKesinlestir enables it again when it ends, on both success and
            // failure.
            btnKesinlestir.Enabled = false;
            // sayimKesinlestir works on the depot and count number captured here and updates
            // controls through the UI thread.
            Control.CheckForIllegalCrossThreadCalls = false;
            // The values are copied into fields before the thread starts, so later edits to
            // txtSayimNo or cmbDepo do not change what is being confirmed.
            kesinlestirilecekDepo = deposecilen;
            kesinlestirilecekSayimNo = txtSayimNo.Text;
            System.Threading.Thread th = new System.Threading.Thread(sayimKesinlestir);
            th.Start();
        }

        public static string depoKodu = "";
        public static string fisno = "";
        private string kesinlestirilecekDepo = "";
        private string kesinlestirilecekSayimNo = "";

        /// <summary>
        /// Runs on the worker thread started by btnKesinlestir_Click, uses the depot and count
        /// number captured there and updates controls through the UI thread.
        /// The order is: deactivate every placement in the depot, record each active count line as
        /// a new placement through the web service, then mark the count's lines inactive. If
        /// anything throws after the first step, the depot's placements stay inactive while the
        /// count lines stay active, so the count can be confirmed again.
        /// </summary>
        private void sayimKesinlestir()
        {
            string deposecilen = kesinlestirilecekDepo;
            if (deposecilen == "") return;
            int evrakno = 0;
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                
                // The depot value is embedded in the SQL text with each single quote doubled; for
                // example, depot 12 gives DEPONO='12'.
                Islemler.sqlCalistir("UPDATE MBTADRESYERLESIM SET AKTIF=0 WHERE DEPONO='" + deposecilen.Replace("'", "''") + "'", false, "", "");
                conn.Open();
                // Groups the count's active lines by stock, address, party, lot and serial, and
                // sums their amounts as DECIMAL(10,3). For example, two lines of 2 and 3.5 for the
                // same key give one row with DDPMIKTAR 5.500. Lines whose STOKKODU has no STOKLAR
                // row drop out of the join. GETDATE is evaluated once per query, so every row
                // carries the same EVRAKSIRA, the number of seconds since 1970-01-01.
                string sql = "SELECT AY.ADRESKODU,DATEDIFF(SECOND,'1970-01-01 00:00:00',GETDATE()) AS EVRAKSIRA,S.sto_kod,S.sto_birim1_ad,S.sto_detay_takip,AY.PARTIKODU,AY.LOTNO,AY.SERINUMARASI,CAST(SUM(AY.MIKTAR) AS DECIMAL (10,3)) AS DDPMIKTAR FROM STOKLAR S,MBTSAYIMLAR AY WHERE AY.STOKKODU=S.sto_kod AND AY.EVRAKSIRA=@EVRAKSIRA AND AY.AKTIF=1 AND AY.DEPONO=@DEPONO  GROUP BY AY.STOKKODU,AY.ADRESKODU,S.sto_kod,s.sto_birim1_ad,S.sto_detay_takip,AY.PARTIKODU,AY.LOTNO,AY.SERINUMARASI ORDER BY S.sto_kod ASC";
                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@EVRAKSIRA", kesinlestirilecekSayimNo);
                cmd.Parameters.AddWithValue("@DEPONO", deposecilen);
                SqlDataReader dr = cmd.ExecuteReader();
                // sayac is the line sequence sent with each placement. It grows for every row
                // read, including rows whose tracking type matches no branch, so the numbers sent
                // can have gaps.
                int sayac = 0;
                Islemler.arayuzdeCalistir(this, () => lblMesaj.Text = "Bekleyiniz.....");
                while (dr.Read())
                {
                    evrakno = int.Parse(dr["EVRAKSIRA"].ToString());
                    // Holds the row's ADRESKODU, which is passed to the web service as the address
                    // of the placement.
                    string stokkodu = dr["ADRESKODU"].ToString();
                    string mesaj = dr["sto_kod"].ToString() + " Kesinleştiriliyor... Bekleyiniz.....";
                    Islemler.arayuzdeCalistir(this, () => lblMesaj.Text = mesaj);
                    // sto_detay_takip chooses what identifies the item. With 0, no party, lot or
                    // serial is sent. With 2, PARTIKODU is sent together with LOTNO parsed as an
                    // int. With 3, SERINUMARASI is sent. A row with any other value produces no
                    // placement.
                    if (dr["sto_detay_takip"].ToString() == "0")
                    {
                        float miktar = 0;
                        // The decimal is written as text and parsed back as a float under the same
                        // culture; for example, 5.500 becomes 5.5.
                        miktar = float.Parse(dr["DDPMIKTAR"].ToString());
                        float miktar2 = 0;
                        miktar2 = miktar;
                        float dMiktar = miktar2;
                        string ydepo = "G";
                        // int.Parse requires the depot number to be numeric. A non-numeric depot
                        // throws here on the first row, after the depot's placements have already
                        // been deactivated.
                        ws.AdresYerlesimKaydet("", "", "DINAMIK", evrakno, DateTime.Today, DateTime.Now, DateTime.Now, int.Parse(deposecilen), dr["sto_kod"].ToString(), "", 0, "", dMiktar, sayac, 0, stokkodu, "", "000-000-00", "111-111-111", "ADRESLEME", ydepo, "NORMAL", 1, 0);
                    }
                    else if (dr["sto_detay_takip"].ToString() == "2")
                    {
                        // As in the other branches, a failure in this one aborts the whole
                        // confirmation, for example a LOTNO that int.Parse rejects.
                        try
                        {
                            float miktar = 0;
                            miktar = float.Parse(dr["DDPMIKTAR"].ToString());
                            float miktar2 = 0;
                            miktar2 = miktar;
                            float dMiktar = miktar2;
                            string ydepo = "G";
                            ws.AdresYerlesimKaydet("", "", "DINAMIK", evrakno, DateTime.Today, DateTime.Now, DateTime.Now, int.Parse(deposecilen), dr["sto_kod"].ToString(), dr["PARTIKODU"].ToString(), int.Parse(dr["LOTNO"].ToString()), "", dMiktar, sayac, 0, stokkodu, "", "000-000-00", "111-111-111", "ADRESLEME", ydepo, "NORMAL", 1, 0);
                        }
                        catch { throw; }
                    }
                    else if (dr["sto_detay_takip"].ToString() == "3")
                    {
                        float miktar = 0;
                        miktar = float.Parse(dr["DDPMIKTAR"].ToString());
                        float miktar2 = 0;
                        miktar2 = miktar;
                        float dMiktar = miktar2;
                        string ydepo = "G";
                        ws.AdresYerlesimKaydet("", "", "DINAMIK", evrakno, DateTime.Today, DateTime.Now, DateTime.Now, int.Parse(deposecilen), dr["sto_kod"].ToString(), "", 0, dr["SERINUMARASI"].ToString(), dMiktar, sayac, 0, stokkodu, "", "000-000-00", "111-111-111", "ADRESLEME", ydepo, "NORMAL", 1, 0);
                    }
                    sayac++;
                }
                // The reader is closed before the count lines are updated, so this connection
                // holds no open result set during that update.
                dr.Close();
                conn.Close();
                // The count lines are set inactive only after every row has been sent. A later run
                // then finds no AKTIF=1 lines for this count and depot, and the select returns
                // nothing.
                Islemler.sqlCalistir("UPDATE MBTSAYIMLAR SET AKTIF=0 WHERE EVRAKSIRA='" + kesinlestirilecekSayimNo.Replace("'", "''") + "' AND DEPONO='" + deposecilen.Replace("'", "''") + "'", false, "", "");
                Islemler.arayuzdeCalistir(this, () => lblMesaj.Text = deposecilen + " Kesinleştirmesi tamamlanmıştır....");
            }
            catch (Exception ex)
            {
                // The exception message is shown in lblMesaj; the label stays visible with the
                // last message after the run ends.
                conn.Close();
                Islemler.arayuzdeCalistir(this, () => lblMesaj.Text = "Kesinleştirme tamamlanamadı: " + ex.Message);
            }
            // Runs after both the success path and the catch, so the button is enabled again
            // however the run ends.
            Islemler.arayuzdeCalistir(this, () => btnKesinlestir.Enabled = true);
        }
    }
}
