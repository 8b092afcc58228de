/*
 * Declares the label layouts as XtraReport subclasses, each exposing its printable text fields as
 * public XRLabel fields. Every field is built in its initializer with Name set to the same text as
 * the field's own name. The two shelf layouts carry identical field sets. The product layouts grow
 * step by step: UrunEtiketiPartiLotlu has seven fields, KucukEtiket adds a QR field, BuyukEtiket
 * adds six content and packaging fields, and DagiticiEtiket adds four more. None of these classes
 * inherits from another, so a shared field exists as a separate copy in each class.
 */
using DevExpress.XtraReports.UI;

namespace VallaRo
{
    // Label layouts that frmAna fills field by field and prints; the labels are those whose text it sets.
    /// <summary>Shelf label.</summary>
    public class RafEtiketi : XtraReport
    {
        /// <summary>
        /// Field initializers run per instance, so each new RafEtiketi gets its own label objects,
        /// and setting text on one report leaves any other report's labels unchanged.
        /// </summary>
        public XRLabel lblFirmaAdi = new XRLabel { Name = "lblFirmaAdi" };
        public XRLabel lblBarkodEAN13 = new XRLabel { Name = "lblBarkodEAN13" };
        public XRLabel lblBirimFiyat = new XRLabel { Name = "lblBirimFiyat" };
        public XRLabel lblBirimKodu = new XRLabel { Name = "lblBirimKodu" };
        public XRLabel lblEtiketTarihi = new XRLabel { Name = "lblEtiketTarihi" };
        public XRLabel lblFiyat = new XRLabel { Name = "lblFiyat" };
        public XRLabel lblUrunAdi1 = new XRLabel { Name = "lblUrunAdi1" };
        public XRLabel lblUrunAdi2 = new XRLabel { Name = "lblUrunAdi2" };
    }

    /// <summary>Upright shelf label.</summary>
    public class RafEtiketiDik : XtraReport
    {
        /// <summary>
        /// This layout has the same eight field names as RafEtiketi. Because the two are unrelated
        /// types, code that fills both must reach each class's fields separately or look them up by
        /// name.
        /// </summary>
        public XRLabel lblFirmaAdi = new XRLabel { Name = "lblFirmaAdi" };
        public XRLabel lblBarkodEAN13 = new XRLabel { Name = "lblBarkodEAN13" };
        public XRLabel lblBirimFiyat = new XRLabel { Name = "lblBirimFiyat" };
        public XRLabel lblBirimKodu = new XRLabel { Name = "lblBirimKodu" };
        public XRLabel lblEtiketTarihi = new XRLabel { Name = "lblEtiketTarihi" };
        public XRLabel lblFiyat = new XRLabel { Name = "lblFiyat" };
        public XRLabel lblUrunAdi1 = new XRLabel { Name = "lblUrunAdi1" };
        public XRLabel lblUrunAdi2 = new XRLabel { Name = "lblUrunAdi2" };
    }

    /// <summary>Product label with batch and lot.</summary>
    public class UrunEtiketiPartiLotlu : XtraReport
    {
        /// <summary>
        /// These seven names recur in KucukEtiket, BuyukEtiket and DagiticiEtiket. A change to one
        /// class's field has to be repeated in the others to keep the sets aligned.
        /// </summary>
        public XRLabel lblBarkod = new XRLabel { Name = "lblBarkod" };
        public XRLabel lblLotNo = new XRLabel { Name = "lblLotNo" };
        public XRLabel lblMiktar = new XRLabel { Name = "lblMiktar" };
        public XRLabel lblPartiKodu = new XRLabel { Name = "lblPartiKodu" };
        public XRLabel lblSKT = new XRLabel { Name = "lblSKT" };
        public XRLabel lblStokAdi = new XRLabel { Name = "lblStokAdi" };
        public XRLabel lblStokKodu = new XRLabel { Name = "lblStokKodu" };
    }

    /// <summary>Small label.</summary>
    public class KucukEtiket : XtraReport
    {
        public XRLabel lblBarkod = new XRLabel { Name = "lblBarkod" };
        public XRLabel lblLotNo = new XRLabel { Name = "lblLotNo" };
        public XRLabel lblMiktar = new XRLabel { Name = "lblMiktar" };
        public XRLabel lblPartiKodu = new XRLabel { Name = "lblPartiKodu" };
        public XRLabel lblSKT = new XRLabel { Name = "lblSKT" };
        public XRLabel lblStokAdi = new XRLabel { Name = "lblStokAdi" };
        public XRLabel lblStokKodu = new XRLabel { Name = "lblStokKodu" };
        /// <summary>
        /// This is the only field KucukEtiket adds to the seven of UrunEtiketiPartiLotlu, giving it
        /// eight.
        /// </summary>
        public XRLabel lblQRBarcode = new XRLabel { Name = "lblQRBarcode" };
    }

    /// <summary>Large label.</summary>
    public class BuyukEtiket : XtraReport
    {
        public XRLabel lblBarkod = new XRLabel { Name = "lblBarkod" };
        public XRLabel lblLotNo = new XRLabel { Name = "lblLotNo" };
        public XRLabel lblMiktar = new XRLabel { Name = "lblMiktar" };
        public XRLabel lblPartiKodu = new XRLabel { Name = "lblPartiKodu" };
        public XRLabel lblSKT = new XRLabel { Name = "lblSKT" };
        public XRLabel lblStokAdi = new XRLabel { Name = "lblStokAdi" };
        public XRLabel lblStokKodu = new XRLabel { Name = "lblStokKodu" };
        public XRLabel lblQRBarcode = new XRLabel { Name = "lblQRBarcode" };
        /// <summary>
        /// From here on are the six fields BuyukEtiket adds over KucukEtiket, making fourteen in
        /// total.
        /// </summary>
        public XRLabel lblIcindekiler = new XRLabel { Name = "lblIcindekiler" };
        public XRLabel lblUrunAciklamasi = new XRLabel { Name = "lblUrunAciklamasi" };
        public XRLabel lblPerakendeSatisIcinDegildir = new XRLabel { Name = "lblPerakendeSatisIcinDegildir" };
        public XRLabel lblMenseiUlke = new XRLabel { Name = "lblMenseiUlke" };
        public XRLabel lblGidaKullanimiIcindir = new XRLabel { Name = "lblGidaKullanimiIcindir" };
        public XRLabel lblIcAmbalajAdedi = new XRLabel { Name = "lblIcAmbalajAdedi" };
    }

    /// <summary>Distributor label.</summary>
    public class DagiticiEtiket : XtraReport
    {
        public XRLabel lblBarkod = new XRLabel { Name = "lblBarkod" };
        public XRLabel lblLotNo = new XRLabel { Name = "lblLotNo" };
        public XRLabel lblMiktar = new XRLabel { Name = "lblMiktar" };
        public XRLabel lblPartiKodu = new XRLabel { Name = "lblPartiKodu" };
        public XRLabel lblSKT = new XRLabel { Name = "lblSKT" };
        public XRLabel lblStokAdi = new XRLabel { Name = "lblStokAdi" };
        public XRLabel lblStokKodu = new XRLabel { Name = "lblStokKodu" };
        public XRLabel lblQRBarcode = new XRLabel { Name = "lblQRBarcode" };
        public XRLabel lblIcindekiler = new XRLabel { Name = "lblIcindekiler" };
        public XRLabel lblUrunAciklamasi = new XRLabel { Name = "lblUrunAciklamasi" };
        public XRLabel lblPerakendeSatisIcinDegildir = new XRLabel { Name = "lblPerakendeSatisIcinDegildir" };
        public XRLabel lblMenseiUlke = new XRLabel { Name = "lblMenseiUlke" };
        public XRLabel lblGidaKullanimiIcindir = new XRLabel { Name = "lblGidaKullanimiIcindir" };
        public XRLabel lblIcAmbalajAdedi = new XRLabel { Name = "lblIcAmbalajAdedi" };
        /// <summary>
        /// These four fields, down to lblDagitici, are what DagiticiEtiket adds over BuyukEtiket,
        /// making eighteen in total.
        /// </summary>
        public XRLabel lblEECNo = new XRLabel { Name = "lblEECNo" };
        public XRLabel lblBoyut = new XRLabel { Name = "lblBoyut" };
        public XRLabel lblGorunum = new XRLabel { Name = "lblGorunum" };
        public XRLabel lblDagitici = new XRLabel { Name = "lblDagitici" };
    }
}
