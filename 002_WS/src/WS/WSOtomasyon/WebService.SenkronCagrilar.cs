#pragma warning disable 1591

namespace WS.WSOtomasyon {
    
    public partial class WebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AcikOturumVarmi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AcikOturumVarmi(string kullaniciAdi) {
            // The user name goes in a one-element array. Invoke looks up this method's metadata by
            // the string "AcikOturumVarmi", so the string must match the C# method name exactly,
            // including case.
            object[] results = this.Invoke("AcikOturumVarmi", new object[] {
                        kullaniciAdi});
            // This is a reference cast: a string reply passes through unchanged, and a nil element
            // would come back as null rather than throw.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AdreseYerlesebilirmi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AdreseYerlesebilirmi(string adresKodu, string depoNo, string stokKodu) {
            // Three strings go out as adresKodu, depoNo and stokKodu, in that order. All three
            // share one type, so swapping two at a call site compiles but sends the wrong values.
            object[] results = this.Invoke("AdreseYerlesebilirmi", new object[] {
                        adresKodu,
                        depoNo,
                        stokKodu});
            // The deserializer builds a boxed bool from the declared return type, so this unboxing
            // matches. Unboxing a null would throw NullReferenceException.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AdresinHacimKapasitesi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double AdresinHacimKapasitesi(string adresKodu, string depoNo) {
            // The address and depot go as two strings, the same pair and order that AdresKoduVarmi
            // sends. Only the operation name and the reply type differ.
            object[] results = this.Invoke("AdresinHacimKapasitesi", new object[] {
                        adresKodu,
                        depoNo});
            // This unboxes a double. As with every value-type return here, the element must be
            // present, because unboxing null into a double throws.
            return ((double)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AdresKoduVarmi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AdresKoduVarmi(string adresKodu, string depoNo) {
            // The argument order is the same as AdresinHacimKapasitesi: address first, depot
            // second, both strings.
            object[] results = this.Invoke("AdresKoduVarmi", new object[] {
                        adresKodu,
                        depoNo});
            // Slot 0 always holds the return value, because this operation has no out or ref
            // parameters that could occupy later slots.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AdreslerinDolulukOranlari", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet AdreslerinDolulukOranlari(string depoKodu) {
            // The depot argument is named depoKodu here, while most calls use depoNo. In wrapped
            // literal style each element is named after its parameter, so renaming it changes the
            // XML the service receives.
            object[] results = this.Invoke("AdreslerinDolulukOranlari", new object[] {
                        depoKodu});
            // Each call yields a new DataSet rebuilt from the schema and rows in the reply.
            // Nothing is cached between calls.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AdreslerinDolulukOranlariKriterli", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet AdreslerinDolulukOranlariKriterli(string depoKodu, int dolulukYuzdesi, string buyukKucuk) {
            // The percentage is boxed as an int between two strings. For example, ("1", 80, "B")
            // becomes {"1", 80, "B"}, and 80 is written as an XML integer rather than text.
            object[] results = this.Invoke("AdreslerinDolulukOranlariKriterli", new object[] {
                        depoKodu,
                        dolulukYuzdesi,
                        buyukKucuk});
            // The DataSet comes back as deserialized. The client does not inspect or filter its
            // tables.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AdrestekiBedenNumarasiMiktar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double AdrestekiBedenNumarasiMiktar(string stokKodu, string bedenKodu, string bedenNumarasi, string depoNo, string adresKodu) {
            // Five strings go in a fixed order: stock, size code, size number, depot, address.
            // Because every slot is a string, the compiler cannot catch a reordered call.
            object[] results = this.Invoke("AdrestekiBedenNumarasiMiktar", new object[] {
                        stokKodu,
                        bedenKodu,
                        bedenNumarasi,
                        depoNo,
                        adresKodu});
            // This unboxes the double in slot 0. Nothing rounds or checks the quantity.
            return ((double)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AdrestekiMiktar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double AdrestekiMiktar(string stokKodu, string partiKodu, int lotNo, string seriNumarasi, string depoNo, string adresKodu) {
            // Six values go out, and lotNo is the only int among them. For example, ("S1", "P1",
            // 3, "", "1", "A01") is sent slot for slot, with the address last.
            object[] results = this.Invoke("AdrestekiMiktar", new object[] {
                        stokKodu,
                        partiKodu,
                        lotNo,
                        seriNumarasi,
                        depoNo,
                        adresKodu});
            // This returns a double. The sibling adrestekiMiktarTekBarkod returns float, so the
            // two are not interchangeable without a conversion.
            return ((double)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/adrestekiMiktarTekBarkod", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public float adrestekiMiktarTekBarkod(string adresKodu, string barkod, string depoNo) {
            // The address comes first here, then the barcode, then the depot, all strings.
            // AdrestekiMiktar instead puts the address last.
            object[] results = this.Invoke("adrestekiMiktarTekBarkod", new object[] {
                        adresKodu,
                        barkod,
                        depoNo});
            // This unboxes a float, not a double. A caller that widens it to double keeps only
            // single precision, about seven significant digits.
            return ((float)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AdrestekiYerlesikMiktar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double AdrestekiYerlesikMiktar(string adresKodu, string depoNo) {
            // The address and the depot go as strings, in the same order as AdresinHacimKapasitesi
            // and AdresKoduVarmi.
            object[] results = this.Invoke("AdrestekiYerlesikMiktar", new object[] {
                        adresKodu,
                        depoNo});
            // This unboxes a double. The client does no arithmetic with it, such as comparing it
            // to a capacity.
            return ((double)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AdresYerDegistirmeGetir", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet AdresYerDegistirmeGetir(string evrakSeri, string evrakSira) {
            // The document series and sequence both go as strings here. AdresYerlesimSatirNo sends
            // the sequence as an int instead.
            object[] results = this.Invoke("AdresYerDegistirmeGetir", new object[] {
                        evrakSeri,
                        evrakSira});
            // The DataSet is returned by reference cast. A nil reply would give null, not an
            // exception.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AdresYerDegistirmeGetirSHA", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet AdresYerDegistirmeGetirSHA(string evrakSeri, string evrakSira) {
            // The two strings are the same as in AdresYerDegistirmeGetir. Only the method name
            // differs, and with it the SOAP action.
            object[] results = this.Invoke("AdresYerDegistirmeGetirSHA", new object[] {
                        evrakSeri,
                        evrakSira});
            // The DataSet is returned unchanged.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AdresYerDegistirmeGetirUretim", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet AdresYerDegistirmeGetirUretim(string evrakSeri, string evrakSira) {
            // This is the third operation with the same (evrakSeri, evrakSira) signature. Which
            // query runs depends only on which of the three methods is called.
            object[] results = this.Invoke("AdresYerDegistirmeGetirUretim", new object[] {
                        evrakSeri,
                        evrakSira});
            // The DataSet passes straight back to the caller.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AdresYerlesimKaydetEticaretOffline", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AdresYerlesimKaydetEticaretOffline(string TERMINALNO, string KULLANICIADI, string EVRAKSERI, int EVRAKSIRA, System.DateTime TARIH, System.DateTime KAYITZAMANI, System.DateTime GUNCELLEMEZAMANI, int DEPONO, string STOKKODU, string PARTIKODU, int LOTNO, string SERINUMARASI, double MIKTAR, string SIRANO, string BAGLISATIRID, string ADRESKODU, string OKUTULANBARKOD, string TAKIPNOANA, string TAKIPNO, string EVRAKTIPI, string GIRISCIKISTIPI, string NORMALIADE, int AKTIF, int KOLINO, string BEDENKODU, string BEDENNUMARASI, string MODELKODU, string sth_belgeno, string sth_evrakno_seri, int sth_evrakno_sira, System.DateTime sth_tarih, int sth_satirno, System.DateTime sth_belge_tarih, string sth_plasiyer_kodu, string sth_cari_kodu, string sth_stok_kod, double sth_b_fiyat, double sth_miktar, int sth_birim_pntr, double sth_tutar, double sth_iskonto1, double sth_iskonto2, double sth_iskonto3, double sth_iskonto4, double sth_iskonto5, double sth_iskonto6, int sth_vergi_pntr, double sth_vergi, string sth_aciklama, string sth_aciklama2, int sth_giris_depo_no, int sth_cikis_depo_no, string sth_doviz_kodu, int sth_stok_doviz_cinsi, string sth_stok_sormerk, int sth_adres_no, string sip_Guid, string sth_parti_kodu, int sth_lot_no, int sth_disticaret_turu, string ChHar_SeriNo, string MbtTakipNoAna, string MbtTakipNoDetay, int sth_tip, int sth_cins, int sth_evraktip, int sth_normal_iade, int sth_fileid, string sth_proje_kodu) {
            // One request carries 69 values in declared order: upper-case placement fields first,
            // then the sth_ movement fields, ending with sth_proje_kodu. The quantity goes twice
            // (MIKTAR and sth_miktar), as does the document number (EVRAKSERI/EVRAKSIRA and
            // sth_evrakno_seri/sth_evrakno_sira); nothing here reconciles the copies. sth_fileid
            // is a plain int, so Terminal_StokHareketlerineGirilecekOzelKodlar.IsEmri needs an
            // explicit (int) cast. Adding or moving a parameter means editing this array slot for
            // slot.
            object[] results = this.Invoke("AdresYerlesimKaydetEticaretOffline", new object[] {
                        TERMINALNO,
                        KULLANICIADI,
                        EVRAKSERI,
                        EVRAKSIRA,
                        TARIH,
                        KAYITZAMANI,
                        GUNCELLEMEZAMANI,
                        DEPONO,
                        STOKKODU,
                        PARTIKODU,
                        LOTNO,
                        SERINUMARASI,
                        MIKTAR,
                        SIRANO,
                        BAGLISATIRID,
                        ADRESKODU,
                        OKUTULANBARKOD,
                        TAKIPNOANA,
                        TAKIPNO,
                        EVRAKTIPI,
                        GIRISCIKISTIPI,
                        NORMALIADE,
                        AKTIF,
                        KOLINO,
                        BEDENKODU,
                        BEDENNUMARASI,
                        MODELKODU,
                        sth_belgeno,
                        sth_evrakno_seri,
                        sth_evrakno_sira,
                        sth_tarih,
                        sth_satirno,
                        sth_belge_tarih,
                        sth_plasiyer_kodu,
                        sth_cari_kodu,
                        sth_stok_kod,
                        sth_b_fiyat,
                        sth_miktar,
                        sth_birim_pntr,
                        sth_tutar,
                        sth_iskonto1,
                        sth_iskonto2,
                        sth_iskonto3,
                        sth_iskonto4,
                        sth_iskonto5,
                        sth_iskonto6,
                        sth_vergi_pntr,
                        sth_vergi,
                        sth_aciklama,
                        sth_aciklama2,
                        sth_giris_depo_no,
                        sth_cikis_depo_no,
                        sth_doviz_kodu,
                        sth_stok_doviz_cinsi,
                        sth_stok_sormerk,
                        sth_adres_no,
                        sip_Guid,
                        sth_parti_kodu,
                        sth_lot_no,
                        sth_disticaret_turu,
                        ChHar_SeriNo,
                        MbtTakipNoAna,
                        MbtTakipNoDetay,
                        sth_tip,
                        sth_cins,
                        sth_evraktip,
                        sth_normal_iade,
                        sth_fileid,
                        sth_proje_kodu});
            // This unboxes the bool in slot 0 of the reply.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AdresYerlesimSatirNo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int AdresYerlesimSatirNo(string evrakSeri, int evrakSira) {
            // The series goes as a string and the sequence as an int. For example, ("A", 15)
            // becomes {"A", 15}.
            object[] results = this.Invoke("AdresYerlesimSatirNo", new object[] {
                        evrakSeri,
                        evrakSira});
            // This unboxes the int reply unchanged.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BaglantiTesti", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool BaglantiTesti() {
            // There are no arguments, but Invoke still needs an array, so new object[0] produces
            // an empty request wrapper.
            object[] results = this.Invoke("BaglantiTesti", new object[0]);
            // A false here is a real reply. An unreachable host does not yield false; Invoke
            // throws WebException instead.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BakimKabulHareketKaydet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool BakimKabulHareketKaydet(int kullaniciAdi, string evrakSeri, string evrakSira, string musteriKodu, string cihazSeriNumarasi, string hizmetStokKodu, double miktar, string deger8, int depoNo, string deger10, string deger11, string deger12, string anaStokKodu) {
            // kullaniciAdi is declared int here, so it goes as an XML integer, not as the text
            // user name most calls send. deger8 and deger10 to deger12 keep their fixed string
            // slots.
            object[] results = this.Invoke("BakimKabulHareketKaydet", new object[] {
                        kullaniciAdi,
                        evrakSeri,
                        evrakSira,
                        musteriKodu,
                        cihazSeriNumarasi,
                        hizmetStokKodu,
                        miktar,
                        deger8,
                        depoNo,
                        deger10,
                        deger11,
                        deger12,
                        anaStokKodu});
            // This unboxes the bool result.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BakimKabulHareketleriListesiEvragi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet BakimKabulHareketleriListesiEvragi(string evrakSeri, string evrakSira, string musteriKodu, string depoNo) {
            // Four strings go out, with depoNo last. All are positional and of one type, so
            // argument order is unchecked.
            object[] results = this.Invoke("BakimKabulHareketleriListesiEvragi", new object[] {
                        evrakSeri,
                        evrakSira,
                        musteriKodu,
                        depoNo});
            // The DataSet is returned by reference cast.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BakimKabulHareketleriMasterBilgi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet BakimKabulHareketleriMasterBilgi(System.DateTime baslangic, System.DateTime bitis, string musteriKodu, string depoNo, int deger5) {
            // Two DateTime values lead the array and are written as XML date-time text. deger5 is
            // the only int, in the last slot.
            object[] results = this.Invoke("BakimKabulHareketleriMasterBilgi", new object[] {
                        baslangic,
                        bitis,
                        musteriKodu,
                        depoNo,
                        deger5});
            // The DataSet is returned as received.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BarkodGetirOtomatikSeri", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] BarkodGetirOtomatikSeri(string barkod) {
            // A single barcode string is sent.
            object[] results = this.Invoke("BarkodGetirOtomatikSeri", new object[] {
                        barkod});
            // This returns a string array. The client checks neither its length nor what each slot
            // holds.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BarkodKartiVarmi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool BarkodKartiVarmi(string barkod) {
            // The barcode goes alone in a one-element array.
            object[] results = this.Invoke("BarkodKartiVarmi", new object[] {
                        barkod});
            // This unboxes the bool reply.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/barkodKaydet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool barkodKaydet(string barkod, string stokKodu, string partiKodu, string lotNo) {
            // Four strings are sent. Here lotNo is a string, while partiLotKaydet sends lotNo as
            // an int.
            object[] results = this.Invoke("barkodKaydet", new object[] {
                        barkod,
                        stokKodu,
                        partiKodu,
                        lotNo});
            // This unboxes the bool reply.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/barkodKaydetBirimli", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool barkodKaydetBirimli(string barkod, string stokKodu, string partiKodu, string lotNo, int birimPntr, bool masterBarkodmu, int barkodTipi) {
            // This extends barkodKaydet's four strings with birimPntr (int), masterBarkodmu (bool,
            // written as XML true/false) and barkodTipi (int), in that order.
            object[] results = this.Invoke("barkodKaydetBirimli", new object[] {
                        barkod,
                        stokKodu,
                        partiKodu,
                        lotNo,
                        birimPntr,
                        masterBarkodmu,
                        barkodTipi});
            // This unboxes the bool reply.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BarkodtanStokGetir", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet BarkodtanStokGetir(string stokKoduYadaBarkodu, int depoNo) {
            // A code-or-barcode string goes first, then depoNo as an int.
            object[] results = this.Invoke("BarkodtanStokGetir", new object[] {
                        stokKoduYadaBarkodu,
                        depoNo});
            // The DataSet is returned as deserialized.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BarkodTekinDepoyaSonGirisTarihi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.DateTime BarkodTekinDepoyaSonGirisTarihi(string uniqueEtiketBarkodu, string depoNo) {
            // The label barcode goes with depoNo as a string. BarkodTekKoliMiktariDepoda sends
            // depoNo as an int instead.
            object[] results = this.Invoke("BarkodTekinDepoyaSonGirisTarihi", new object[] {
                        uniqueEtiketBarkodu,
                        depoNo});
            // This unboxes a DateTime. A nil reply would make the unboxing throw.
            return ((System.DateTime)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BarkodTekKoliMiktariDepoda", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double BarkodTekKoliMiktariDepoda(string uniqueEtiketBarkodu, int depoNo) {
            // The barcode goes as a string and depoNo as an int.
            object[] results = this.Invoke("BarkodTekKoliMiktariDepoda", new object[] {
                        uniqueEtiketBarkodu,
                        depoNo});
            // This unboxes the double reply.
            return ((double)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BarkodTekSil", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void BarkodTekSil(string barkod, string evrakTipi, string evrakSeri, string evrakSira, string girisCikisTipi, int depoNo, int tip, int cins, int evrakTip) {
            // This is a void operation: the returned array is discarded, so success shows only as
            // the absence of an exception. Of the nine arguments, the last four are ints in the
            // order depoNo, tip, cins, evrakTip.
            this.Invoke("BarkodTekSil", new object[] {
                        barkod,
                        evrakTipi,
                        evrakSeri,
                        evrakSira,
                        girisCikisTipi,
                        depoNo,
                        tip,
                        cins,
                        evrakTip});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BarkodTekSonradanHareketGormusmu", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool BarkodTekSonradanHareketGormusmu(string barkodTek, string takipNo) {
            // barkodTek goes first, then takipNo, both strings.
            object[] results = this.Invoke("BarkodTekSonradanHareketGormusmu", new object[] {
                        barkodTek,
                        takipNo});
            // This unboxes the bool reply.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BarkodTektenIsEmriNoGetir", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BarkodTektenIsEmriNoGetir(string stokKoduYadaBarkodu) {
            // One code-or-barcode string is sent.
            object[] results = this.Invoke("BarkodTektenIsEmriNoGetir", new object[] {
                        stokKoduYadaBarkodu});
            // The string reply is passed back as is.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BedenAdiNe", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BedenAdiNe(string sto_beden_kodu) {
            // The size code goes under the element name sto_beden_kodu, taken from the parameter
            // name.
            object[] results = this.Invoke("BedenAdiNe", new object[] {
                        sto_beden_kodu});
            // The string reply is returned.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BedenGuidveBedenMiktarBul", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] BedenGuidveBedenMiktarBul(string hareketGuid, string bedenNumarasi) {
            // The movement GUID and the size number go as strings, GUID first.
            object[] results = this.Invoke("BedenGuidveBedenMiktarBul", new object[] {
                        hareketGuid,
                        bedenNumarasi});
            // This returns the string array without checking its length.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BedenHareketDetay", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet BedenHareketDetay(string satirID) {
            // The row id goes as a single string.
            object[] results = this.Invoke("BedenHareketDetay", new object[] {
                        satirID});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BedenKirilimAciklama", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BedenKirilimAciklama(string sto_beden_kodu, string bar_bedenpntr) {
            // Both size arguments are strings, with bar_bedenpntr second, even though its name
            // suggests a pointer.
            object[] results = this.Invoke("BedenKirilimAciklama", new object[] {
                        sto_beden_kodu,
                        bar_bedenpntr});
            // The string reply is returned.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BedenTakibiVarmi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool BedenTakibiVarmi(string stokKodu) {
            // Only the stock code is sent.
            object[] results = this.Invoke("BedenTakibiVarmi", new object[] {
                        stokKodu});
            // This unboxes the bool reply.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BolgeninAdresListesiVeDolulukOranlari", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet BolgeninAdresListesiVeDolulukOranlari(string bolgeKodu, string stokKodu, string depoKodu) {
            // The region, stock and depot go in that order. The depot is named depoKodu and comes
            // last.
            object[] results = this.Invoke("BolgeninAdresListesiVeDolulukOranlari", new object[] {
                        bolgeKodu,
                        stokKodu,
                        depoKodu});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CariAramasiYap", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet CariAramasiYap(string CariKodu, string Unvan) {
            // The account code and title both go as strings, in that order.
            object[] results = this.Invoke("CariAramasiYap", new object[] {
                        CariKodu,
                        Unvan});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/cariDovizCalismaSekli", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string cariDovizCalismaSekli(string musteriKodu) {
            // The customer code goes alone.
            object[] results = this.Invoke("cariDovizCalismaSekli", new object[] {
                        musteriKodu});
            // The string reply is returned.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/cariDovizCinsi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string cariDovizCinsi(string musteriKodu) {
            // The customer code goes alone.
            object[] results = this.Invoke("cariDovizCinsi", new object[] {
                        musteriKodu});
            // The string reply is returned.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/cariFiyatListesi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int cariFiyatListesi(string cariKodu) {
            // The account code goes alone.
            object[] results = this.Invoke("cariFiyatListesi", new object[] {
                        cariKodu});
            // This unboxes an int reply.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CariHesapAdresleri", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet CariHesapAdresleri(string CariKodu) {
            // The parameter is named CariKodu with a capital C. Because element names follow
            // parameter names, renaming it would change the XML sent.
            object[] results = this.Invoke("CariHesapAdresleri", new object[] {
                        CariKodu});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CariPersonelleri", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet CariPersonelleri() {
            // There are no arguments, so new object[0] is sent.
            object[] results = this.Invoke("CariPersonelleri", new object[0]);
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/cariTemsilciKodu", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string cariTemsilciKodu(string musteriKodu) {
            // The customer code goes alone.
            object[] results = this.Invoke("cariTemsilciKodu", new object[] {
                        musteriKodu});
            // The string reply is returned.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Code39", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Code39(string barkod, int deger2, bool deger3, string stokKodu) {
            // Four values go out: barkod, int deger2, bool deger3 and stokKodu. The bool is
            // written as XML true/false.
            object[] results = this.Invoke("Code39", new object[] {
                        barkod,
                        deger2,
                        deger3,
                        stokKodu});
            // The string reply is returned.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DalreTixOtomasyonuVersiyonu", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DalreTixOtomasyonuVersiyonu() {
            // There are no arguments, so new object[0] is sent.
            object[] results = this.Invoke("DalreTixOtomasyonuVersiyonu", new object[0]);
            // The string reply is returned.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DataSetDondur", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet DataSetDondur(string sql, string tabloAdi) {
            // The SQL text and a table name go as two strings, passed unaltered.
            object[] results = this.Invoke("DataSetDondur", new object[] {
                        sql,
                        tabloAdi});
            // The DataSet built from the reply is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/depodaUgulanacakDepoTipiDAT", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string depodaUgulanacakDepoTipiDAT(string depoNo) {
            // depoNo goes as a string.
            object[] results = this.Invoke("depodaUgulanacakDepoTipiDAT", new object[] {
                        depoNo});
            // The string reply is returned.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/depodaUgulanacakDepoTipiIrsaliye", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string depodaUgulanacakDepoTipiIrsaliye(string depoNo) {
            // This takes the same single string as the DAT variant; only the operation name
            // differs.
            object[] results = this.Invoke("depodaUgulanacakDepoTipiIrsaliye", new object[] {
                        depoNo});
            // The string reply is returned.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DepoKisitVarmi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DepoKisitVarmi(string kullaniciAdi, string evrakTipi) {
            // The user name goes first, then the document type.
            object[] results = this.Invoke("DepoKisitVarmi", new object[] {
                        kullaniciAdi,
                        evrakTipi});
            // The reply is cast to string, not bool, even though the name reads like a yes/no
            // question.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DepolarArasiNakliyeDepolari", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] DepolarArasiNakliyeDepolari(string evrakSeri, string evrakSira) {
            // The series and sequence go as strings.
            object[] results = this.Invoke("DepolarArasiNakliyeDepolari", new object[] {
                        evrakSeri,
                        evrakSira});
            // This returns a string array. Nothing here checks its slots.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DepolarArasiNakliyeGetirMasterBilgi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet DepolarArasiNakliyeGetirMasterBilgi(string depoNo, string cikisDepoNo, string gun) {
            // Three strings go out: depot, exit depot, gun. All are the same type, so order is
            // unchecked.
            object[] results = this.Invoke("DepolarArasiNakliyeGetirMasterBilgi", new object[] {
                        depoNo,
                        cikisDepoNo,
                        gun});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DepolarArasiNakliyeGetirMasterBilgiFisno", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet DepolarArasiNakliyeGetirMasterBilgiFisno(string depoNo, string cikisDepoNo, string evrakSeri, string evrakSira) {
            // Two depots come first, then the series and sequence: four strings in all.
            object[] results = this.Invoke("DepolarArasiNakliyeGetirMasterBilgiFisno", new object[] {
                        depoNo,
                        cikisDepoNo,
                        evrakSeri,
                        evrakSira});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DepolarArasiSiparisGetir", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet DepolarArasiSiparisGetir(string EvrakSeri, string EvrakSira) {
            // The parameter names start with capitals here (EvrakSeri, EvrakSira), and those
            // capitals go over the wire as element names.
            object[] results = this.Invoke("DepolarArasiSiparisGetir", new object[] {
                        EvrakSeri,
                        EvrakSira});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DepolarArasiSiparisGetirMasterBilgi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet DepolarArasiSiparisGetirMasterBilgi(string depoNo, string cikisDepoNo, string gun) {
            // This has the same three-string shape as DepolarArasiNakliyeGetirMasterBilgi.
            object[] results = this.Invoke("DepolarArasiSiparisGetirMasterBilgi", new object[] {
                        depoNo,
                        cikisDepoNo,
                        gun});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DepolarArasiSiparisGetirMasterBilgiFisno", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet DepolarArasiSiparisGetirMasterBilgiFisno(string depoNo, string cikisDepoNo, string evrakSeri, string evrakSira) {
            // This has the same four-string shape as the Nakliye Fisno call.
            object[] results = this.Invoke("DepolarArasiSiparisGetirMasterBilgiFisno", new object[] {
                        depoNo,
                        cikisDepoNo,
                        evrakSeri,
                        evrakSira});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DepolarArasiSiparisKaydet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] DepolarArasiSiparisKaydet(string kullaniciAdi, string sifre, string EVRAKSERI, int EVRAKSIRA, System.DateTime tarih, string sth_stok_kod, double sth_tutar, int detayBirimPntr, int sth_giris_depo_no, int sth_cikis_depo_no, string deger11) {
            // Eleven values go out: user, password, series, int sequence, DateTime, stock,
            // sth_tutar as a double, detayBirimPntr and the two depots as ints, then deger11 as a
            // string.
            object[] results = this.Invoke("DepolarArasiSiparisKaydet", new object[] {
                        kullaniciAdi,
                        sifre,
                        EVRAKSERI,
                        EVRAKSIRA,
                        tarih,
                        sth_stok_kod,
                        sth_tutar,
                        detayBirimPntr,
                        sth_giris_depo_no,
                        sth_cikis_depo_no,
                        deger11});
            // This returns a string array.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DepolarArasiSiparisStokKalanMiktar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] DepolarArasiSiparisStokKalanMiktar(string evrakSeri, string evrakSira, string stokKodu) {
            // The series, sequence and stock code go as strings.
            object[] results = this.Invoke("DepolarArasiSiparisStokKalanMiktar", new object[] {
                        evrakSeri,
                        evrakSira,
                        stokKodu});
            // This returns a string array.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DepoListesi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet DepoListesi() {
            // There are no arguments, so new object[0] is sent.
            object[] results = this.Invoke("DepoListesi", new object[0]);
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DepoListesiAntrepo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet DepoListesiAntrepo() {
            // This sends an empty array and carries its own SOAP action, separate from
            // DepoListesi.
            object[] results = this.Invoke("DepoListesiAntrepo", new object[0]);
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DepoListesiKullaniciBazli", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet DepoListesiKullaniciBazli(string kullaniciAdi, string evrakTipi) {
            // The user goes first, then the document type, the same order as DepoKisitVarmi.
            object[] results = this.Invoke("DepoListesiKullaniciBazli", new object[] {
                        kullaniciAdi,
                        evrakTipi});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DepoListesiNakliye", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet DepoListesiNakliye() {
            // There are no arguments, so new object[0] is sent.
            object[] results = this.Invoke("DepoListesiNakliye", new object[0]);
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DepoSiparisNeredePartiLot", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet DepoSiparisNeredePartiLot(string evrakSeri, string evrakSira) {
            // The series and sequence go as strings.
            object[] results = this.Invoke("DepoSiparisNeredePartiLot", new object[] {
                        evrakSeri,
                        evrakSira});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DinamikDepoLisansiVarmi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DinamikDepoLisansiVarmi() {
            // There are no arguments, so new object[0] is sent.
            object[] results = this.Invoke("DinamikDepoLisansiVarmi", new object[0]);
            // The reply is cast to string, not bool.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/dovizKurBulDouble", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double dovizKurBulDouble(System.DateTime tarih, string dovizTipi, string kurHesaplamaSekli) {
            // A DateTime goes first, then two strings. This is the same signature as fn_KurBul.
            object[] results = this.Invoke("dovizKurBulDouble", new object[] {
                        tarih,
                        dovizTipi,
                        kurHesaplamaSekli});
            // This unboxes a double.
            return ((double)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EIrsaliyeDetayKaydet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] EIrsaliyeDetayKaydet(int firma_no, string kullaniciAdi, string kayitGuid, string _eir_evrak_tip, string _eir_tip, string deger6, string deger7, string _eir_evrakno_seri, string _eir_evrakno_sira, string tasiyiFirmaKodu, string soforGuid, string soforAdi, string soforSoyaAdi, string soforTCKimlikNumarasi, string plaka, string kargo, System.DateTime _eir_matbu_tarih, int alisSatis) {
            // Eighteen values go out: firma_no as an int first, _eir_matbu_tarih as a DateTime,
            // and alisSatis as an int last. Everything between is a string, including the series
            // and the sequence.
            object[] results = this.Invoke("EIrsaliyeDetayKaydet", new object[] {
                        firma_no,
                        kullaniciAdi,
                        kayitGuid,
                        _eir_evrak_tip,
                        _eir_tip,
                        deger6,
                        deger7,
                        _eir_evrakno_seri,
                        _eir_evrakno_sira,
                        tasiyiFirmaKodu,
                        soforGuid,
                        soforAdi,
                        soforSoyaAdi,
                        soforTCKimlikNumarasi,
                        plaka,
                        kargo,
                        _eir_matbu_tarih,
                        alisSatis});
            // This returns a string array.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EtiketEvragiGetir", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet EtiketEvragiGetir(string evrakSira) {
            // Only the sequence is sent, as a string.
            object[] results = this.Invoke("EtiketEvragiGetir", new object[] {
                        evrakSira});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EtiketKaydet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool EtiketKaydet(string terminalNo, string kullaniciAdi, int evrakSira, System.DateTime tarih, System.DateTime kayitZamani, System.DateTime guncellemeZamani, int depoNo, string stokKodu, string partiKodu, int lotNo, string seriNumarasi, double miktar, int etiketMiktari, string birimKodu, string barkod, string aciklama1, string aciklama2, string birimAdi, int yazdir, string etiketTipi, string yazici, string aciklama3, string aciklama4, System.DateTime sktTarihi) {
            // Twenty-four values go out. evrakSira, depoNo, lotNo, etiketMiktari and yazdir are
            // ints, and miktar is a double. tarih, kayitZamani, guncellemeZamani and sktTarihi are
            // DateTimes; the rest are strings.
            object[] results = this.Invoke("EtiketKaydet", new object[] {
                        terminalNo,
                        kullaniciAdi,
                        evrakSira,
                        tarih,
                        kayitZamani,
                        guncellemeZamani,
                        depoNo,
                        stokKodu,
                        partiKodu,
                        lotNo,
                        seriNumarasi,
                        miktar,
                        etiketMiktari,
                        birimKodu,
                        barkod,
                        aciklama1,
                        aciklama2,
                        birimAdi,
                        yazdir,
                        etiketTipi,
                        yazici,
                        aciklama3,
                        aciklama4,
                        sktTarihi});
            // This unboxes the bool reply.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EtiketKaydetEvraktan", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool EtiketKaydetEvraktan(string terminalNo, string kullaniciAdi, int evrakSira, System.DateTime tarih, System.DateTime kayitZamani, System.DateTime guncellemeZamani, int depoNo, string stokKodu, string partiKodu, int lotNo, string seriNumarasi, double miktar, int etiketMiktari, string birimKodu, string barkod, string aciklama1, string aciklama2, string birimAdi, int yazdir, string etiketTipi, string yazici, string aciklama3, string aciklama4, System.DateTime sktTarihi, string kaynakEvrakSeri, string kaynakEvrakSira) {
            // The first 24 slots match EtiketKaydet exactly. kaynakEvrakSeri and kaynakEvrakSira
            // are appended as strings at zero-based slots 24 and 25.
            object[] results = this.Invoke("EtiketKaydetEvraktan", new object[] {
                        terminalNo,
                        kullaniciAdi,
                        evrakSira,
                        tarih,
                        kayitZamani,
                        guncellemeZamani,
                        depoNo,
                        stokKodu,
                        partiKodu,
                        lotNo,
                        seriNumarasi,
                        miktar,
                        etiketMiktari,
                        birimKodu,
                        barkod,
                        aciklama1,
                        aciklama2,
                        birimAdi,
                        yazdir,
                        etiketTipi,
                        yazici,
                        aciklama3,
                        aciklama4,
                        sktTarihi,
                        kaynakEvrakSeri,
                        kaynakEvrakSira});
            // This unboxes the bool reply.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EtiketSablonlari", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet EtiketSablonlari() {
            // There are no arguments, so new object[0] is sent.
            object[] results = this.Invoke("EtiketSablonlari", new object[0]);
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EvrakKilitlimi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool EvrakKilitlimi(string kolonAdi, string tabloAdi, string kosulWhereIleYazilmalidir) {
            // A column name, a table name and a condition go as three strings, passed verbatim.
            object[] results = this.Invoke("EvrakKilitlimi", new object[] {
                        kolonAdi,
                        tabloAdi,
                        kosulWhereIleYazilmalidir});
            // This unboxes the bool reply.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EvraktaOkutulanSatirSayisi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int EvraktaOkutulanSatirSayisi(string evrakSeri, string evrakSira, string evrakTipi, string girisCikisTipi) {
            // Four strings go out: series, sequence, document type, in/out type.
            object[] results = this.Invoke("EvraktaOkutulanSatirSayisi", new object[] {
                        evrakSeri,
                        evrakSira,
                        evrakTipi,
                        girisCikisTipi});
            // This unboxes an int.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EximKoduVarmi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool EximKoduVarmi(string eximKodu) {
            // The code goes alone.
            object[] results = this.Invoke("EximKoduVarmi", new object[] {
                        eximKodu});
            // This unboxes the bool reply.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/fn_DepodakiMiktar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double fn_DepodakiMiktar(string stokKodu, int depoNo, System.DateTime Tarih) {
            // Three values go out: stokKodu, depoNo as an int, and Tarih as a DateTime.
            object[] results = this.Invoke("fn_DepodakiMiktar", new object[] {
                        stokKodu,
                        depoNo,
                        Tarih});
            // This unboxes a double.
            return ((double)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/fn_DepodakiPartiliMiktar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double fn_DepodakiPartiliMiktar(string stokKodu, int depoNo, System.DateTime evrakTarihi, string partiKodu, int lotNo) {
            // The first three slots match fn_DepodakiMiktar, then partiKodu and an int lotNo
            // follow.
            object[] results = this.Invoke("fn_DepodakiPartiliMiktar", new object[] {
                        stokKodu,
                        depoNo,
                        evrakTarihi,
                        partiKodu,
                        lotNo});
            // This unboxes a double.
            return ((double)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/fn_DepodakiSeriliMiktar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double fn_DepodakiSeriliMiktar(string stokKodu, int depoNo, System.DateTime evrakTarihi, string seriNumarasi) {
            // The first three slots match fn_DepodakiMiktar, then seriNumarasi follows.
            object[] results = this.Invoke("fn_DepodakiSeriliMiktar", new object[] {
                        stokKodu,
                        depoNo,
                        evrakTarihi,
                        seriNumarasi});
            // This unboxes a double.
            return ((double)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/fn_KurBul", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double fn_KurBul(System.DateTime tarih, string dovizTipi, string kurHesaplamaSekli) {
            // This has the same signature as dovizKurBulDouble; only the operation name differs.
            object[] results = this.Invoke("fn_KurBul", new object[] {
                        tarih,
                        dovizTipi,
                        kurHesaplamaSekli});
            // This unboxes a double.
            return ((double)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/fn_SonAlisFiyati", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double fn_SonAlisFiyati(string sth_stok_kod, string depoNo) {
            // depoNo goes as a string here, unlike the int that fn_DepodakiMiktar sends.
            object[] results = this.Invoke("fn_SonAlisFiyati", new object[] {
                        sth_stok_kod,
                        depoNo});
            // This unboxes a double.
            return ((double)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/fn_SonAlisFiyatiMillilestirme", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double[] fn_SonAlisFiyatiMillilestirme(string stokKodu, string depoNo, string eximKodu) {
            // The stock, depot and exim code go as three strings.
            object[] results = this.Invoke("fn_SonAlisFiyatiMillilestirme", new object[] {
                        stokKodu,
                        depoNo,
                        eximKodu});
            // This casts to a double array; it is the only call in this class that returns one.
            // Its length is not checked.
            return ((double[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/fn_StokAlisFiyati", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double fn_StokAlisFiyati(string stokKodu, string musteriKodu) {
            // The stock goes first, then the customer.
            object[] results = this.Invoke("fn_StokAlisFiyati", new object[] {
                        stokKodu,
                        musteriKodu});
            // This unboxes a double.
            return ((double)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/fn_StokSatisFiyati", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double fn_StokSatisFiyati(string stokKodu, int fiyatListeNo, int depoNo) {
            // The stock goes as a string, then fiyatListeNo and depoNo as ints. StokSatisFiyati
            // puts the depot before the list number and sends the depot as a string.
            object[] results = this.Invoke("fn_StokSatisFiyati", new object[] {
                        stokKodu,
                        fiyatListeNo,
                        depoNo});
            // This unboxes a double.
            return ((double)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IrsaliyeFaturalanmismi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IrsaliyeFaturalanmismi(string evrakSeri, int evrakSira, int tip, int cins, int normalIade, int evrakTip) {
            // The series goes as a string, followed by five ints: evrakSira, tip, cins,
            // normalIade, evrakTip.
            object[] results = this.Invoke("IrsaliyeFaturalanmismi", new object[] {
                        evrakSeri,
                        evrakSira,
                        tip,
                        cins,
                        normalIade,
                        evrakTip});
            // This unboxes the bool reply.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IrsaliyeGetir", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet IrsaliyeGetir(string evrakSeri, string evrakSira, int sth_tip, int sth_cins, int sth_normal_iade, int sth_evrakTip) {
            // The series and sequence go as strings, then four ints in the order tip, cins,
            // normal_iade, evrakTip. IrsaliyeGetirMasterBilgi puts evraktip before normal_iade.
            object[] results = this.Invoke("IrsaliyeGetir", new object[] {
                        evrakSeri,
                        evrakSira,
                        sth_tip,
                        sth_cins,
                        sth_normal_iade,
                        sth_evrakTip});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IrsaliyeGetirMasterBilgi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet IrsaliyeGetirMasterBilgi(string depoNo, string musteriKodu, int sth_tip, int sth_cins, int sth_evraktip, int sth_normal_iade, System.DateTime baslangic, System.DateTime bitis) {
            // Depot and customer go as strings, then tip, cins, evraktip and normal_iade as ints,
            // then two DateTimes. The evraktip/normal_iade order is the reverse of IrsaliyeGetir.
            object[] results = this.Invoke("IrsaliyeGetirMasterBilgi", new object[] {
                        depoNo,
                        musteriKodu,
                        sth_tip,
                        sth_cins,
                        sth_evraktip,
                        sth_normal_iade,
                        baslangic,
                        bitis});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IsEmirleriListesiSevkEdilecekler", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet IsEmirleriListesiSevkEdilecekler(string isEmri, System.DateTime baslangic, System.DateTime bitis, string projeKodu, string depoNoUretim) {
            // The work order goes first, then two DateTimes, the project code and the production
            // depot.
            object[] results = this.Invoke("IsEmirleriListesiSevkEdilecekler", new object[] {
                        isEmri,
                        baslangic,
                        bitis,
                        projeKodu,
                        depoNoUretim});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IsEmriDepoNoGetir", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string IsEmriDepoNoGetir(string okutulanIsEmriNo, string sto_kod) {
            // The scanned work-order number goes first, then sto_kod.
            object[] results = this.Invoke("IsEmriDepoNoGetir", new object[] {
                        okutulanIsEmriNo,
                        sto_kod});
            // The string reply is returned.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IsEmriDepoNoGetirSatirNo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string IsEmriDepoNoGetirSatirNo(string isEmriNo, string satirNo) {
            // The work order and the row number both go as strings.
            object[] results = this.Invoke("IsEmriDepoNoGetirSatirNo", new object[] {
                        isEmriNo,
                        satirNo});
            // The string reply is returned.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IsEmriProjeKoduGetir", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string IsEmriProjeKoduGetir(string isEmriNo) {
            // The work order goes alone.
            object[] results = this.Invoke("IsEmriProjeKoduGetir", new object[] {
                        isEmriNo});
            // The string reply is returned.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KonsinyeEvrakSatirNo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int KonsinyeEvrakSatirNo(string kullaniciAdi, string sifre, string evrakSeri, int fisNo, int gelen_sth_tip, int gelen_sth_cins, int evrakTip, int normalIade) {
            // The credentials and series go first, then fisNo and four more ints: tip, cins,
            // evrakTip, normalIade.
            object[] results = this.Invoke("KonsinyeEvrakSatirNo", new object[] {
                        kullaniciAdi,
                        sifre,
                        evrakSeri,
                        fisNo,
                        gelen_sth_tip,
                        gelen_sth_cins,
                        evrakTip,
                        normalIade});
            // This unboxes an int.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KonsinyeHarGetir", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet KonsinyeHarGetir(string evrakSeri, string evrakSira, string tipi, string cinsi, int evrakTip, int normalIade) {
            // tipi and cinsi go as strings here, while evrakTip and normalIade are ints.
            object[] results = this.Invoke("KonsinyeHarGetir", new object[] {
                        evrakSeri,
                        evrakSira,
                        tipi,
                        cinsi,
                        evrakTip,
                        normalIade});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KonsinyeKaydetIrsaliyeVeDAT", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] KonsinyeKaydetIrsaliyeVeDAT(string kullaniciAdi, string sifre, string sth_evrakno_seri, int sth_evrakno_sira, System.DateTime sth_tarih, string sth_belgeno, int sth_satirno, System.DateTime sth_belge_tarih, string sth_plasiyer_kodu, string sth_cari_kodu, string sth_stok_kod, double sth_b_fiyat, double sth_miktar, int sth_birim_pntr, double sth_tutar, double sth_iskonto1, double sth_iskonto2, double sth_iskonto3, double sth_iskonto4, double sth_iskonto5, double sth_iskonto6, double sth_vergi_pntr, double sth_vergi, string sth_aciklama, string sth_aciklama2, int sth_giris_depo_no, int sth_cikis_depo_no, string sth_doviz_kodu, int sth_stok_doviz_cinsi, string sth_stok_sormerk, int sth_adres_no, string sip_Guid, string ssip_Guid, string sth_parti_kodu, int sth_lot_no, int sth_disticaret_turu, string ChHar_SeriNo, string MbtTakipNoAna, string MbtTakipNoDetay, int sth_tip, int sth_cins, int sth_evraktip, int sth_normal_iade, int sth_fileid) {
            // Forty-four values go out, starting with the user name and password. Unlike
            // AdresYerlesimKaydetEticaretOffline, sth_belgeno follows sth_tarih, sth_vergi_pntr is
            // a double, ssip_Guid follows sip_Guid, and there is no sth_proje_kodu.
            object[] results = this.Invoke("KonsinyeKaydetIrsaliyeVeDAT", new object[] {
                        kullaniciAdi,
                        sifre,
                        sth_evrakno_seri,
                        sth_evrakno_sira,
                        sth_tarih,
                        sth_belgeno,
                        sth_satirno,
                        sth_belge_tarih,
                        sth_plasiyer_kodu,
                        sth_cari_kodu,
                        sth_stok_kod,
                        sth_b_fiyat,
                        sth_miktar,
                        sth_birim_pntr,
                        sth_tutar,
                        sth_iskonto1,
                        sth_iskonto2,
                        sth_iskonto3,
                        sth_iskonto4,
                        sth_iskonto5,
                        sth_iskonto6,
                        sth_vergi_pntr,
                        sth_vergi,
                        sth_aciklama,
                        sth_aciklama2,
                        sth_giris_depo_no,
                        sth_cikis_depo_no,
                        sth_doviz_kodu,
                        sth_stok_doviz_cinsi,
                        sth_stok_sormerk,
                        sth_adres_no,
                        sip_Guid,
                        ssip_Guid,
                        sth_parti_kodu,
                        sth_lot_no,
                        sth_disticaret_turu,
                        ChHar_SeriNo,
                        MbtTakipNoAna,
                        MbtTakipNoDetay,
                        sth_tip,
                        sth_cins,
                        sth_evraktip,
                        sth_normal_iade,
                        sth_fileid});
            // This returns a string array.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KullaniciGirisKontrol", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool KullaniciGirisKontrol(string kullaniciAdi, string sifre) {
            // The user name and password go as plain string elements.
            object[] results = this.Invoke("KullaniciGirisKontrol", new object[] {
                        kullaniciAdi,
                        sifre});
            // A false value is a reply from the service; a transport failure throws instead of
            // returning false.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KullaniciListesi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet KullaniciListesi() {
            // There are no arguments, so new object[0] is sent.
            object[] results = this.Invoke("KullaniciListesi", new object[0]);
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KullaniciYetkileriniYukle", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet KullaniciYetkileriniYukle(string kullaniciAdi) {
            // The user name goes alone.
            object[] results = this.Invoke("KullaniciYetkileriniYukle", new object[] {
                        kullaniciAdi});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MbtUretimdenEvrakSeri", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string MbtUretimdenEvrakSeri(string URETIMTIPI) {
            // The parameter name URETIMTIPI is upper-case, so the XML element is upper-case too.
            object[] results = this.Invoke("MbtUretimdenEvrakSeri", new object[] {
                        URETIMTIPI});
            // The string reply is returned.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MbtUretimdenEvrakSiraFire", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int MbtUretimdenEvrakSiraFire(string evrakSeri, string okutulanIsEmriNo) {
            // The series goes first, then the scanned work-order number.
            object[] results = this.Invoke("MbtUretimdenEvrakSiraFire", new object[] {
                        evrakSeri,
                        okutulanIsEmriNo});
            // This unboxes an int.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MbtUretimdenEvrakSiraNormal", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int MbtUretimdenEvrakSiraNormal(string evrakSeri, string okutulanIsEmriNo) {
            // This takes the same two strings as the Fire variant but is a separate operation.
            object[] results = this.Invoke("MbtUretimdenEvrakSiraNormal", new object[] {
                        evrakSeri,
                        okutulanIsEmriNo});
            // This unboxes an int.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MbtUretimdenEvrakSiraYeniFisnoIcin", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int MbtUretimdenEvrakSiraYeniFisnoIcin(string evrakSeri, string URETIMTIPI) {
            // The series goes first, then URETIMTIPI.
            object[] results = this.Invoke("MbtUretimdenEvrakSiraYeniFisnoIcin", new object[] {
                        evrakSeri,
                        URETIMTIPI});
            // This unboxes an int.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MbtUretimEtiketiDahaOnceOkutulmusmu", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool MbtUretimEtiketiDahaOnceOkutulmusmu(string uniqueEtiketBarkodu) {
            // The unique label barcode goes alone.
            object[] results = this.Invoke("MbtUretimEtiketiDahaOnceOkutulmusmu", new object[] {
                        uniqueEtiketBarkodu});
            // This unboxes the bool reply.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MusteriBakiye", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double MusteriBakiye(string musteriKodu, int deger2) {
            // The customer goes as a string and deger2 as an int.
            object[] results = this.Invoke("MusteriBakiye", new object[] {
                        musteriKodu,
                        deger2});
            // This unboxes a double.
            return ((double)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/NakliyeEvragiDahaOnceYapilmismi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool NakliyeEvragiDahaOnceYapilmismi(string evrakSeri, string evrakSira, string sth_cikis_depo_no, string sth_nakliyedeposu, string sth_giris_depo_no) {
            // Five strings go out: series, sequence, exit depot, transit depot, entry depot. The
            // depots are strings here but ints in NakliyeKontrolKontrolGuidGetir.
            object[] results = this.Invoke("NakliyeEvragiDahaOnceYapilmismi", new object[] {
                        evrakSeri,
                        evrakSira,
                        sth_cikis_depo_no,
                        sth_nakliyedeposu,
                        sth_giris_depo_no});
            // This unboxes the bool reply.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/NakliyeKontrolEvragiOlusturMarket", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool NakliyeKontrolEvragiOlusturMarket(string kontrolGuid, string evrakSeri, string evrakSira, string terminalNo, string kullaniciAdi) {
            // The control GUID goes first, then the series, sequence, terminal and user.
            object[] results = this.Invoke("NakliyeKontrolEvragiOlusturMarket", new object[] {
                        kontrolGuid,
                        evrakSeri,
                        evrakSira,
                        terminalNo,
                        kullaniciAdi});
            // This unboxes the bool reply.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/NakliyeKontrolGetirMarket", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet NakliyeKontrolGetirMarket(string KONTROLGUID, string evrakSeri, string evrakSira) {
            // KONTROLGUID, in upper case, goes first, then the series and sequence.
            object[] results = this.Invoke("NakliyeKontrolGetirMarket", new object[] {
                        KONTROLGUID,
                        evrakSeri,
                        evrakSira});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/NakliyeKontrolGetirRaporMarket", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet NakliyeKontrolGetirRaporMarket(string KONTROLGUID, string evrakSeri, string evrakSira) {
            // This takes the same three strings as NakliyeKontrolGetirMarket.
            object[] results = this.Invoke("NakliyeKontrolGetirRaporMarket", new object[] {
                        KONTROLGUID,
                        evrakSeri,
                        evrakSira});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/NakliyeKontrolKontrolGuidGetir", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string NakliyeKontrolKontrolGuidGetir(string evrakSeri, string evrakSira, int sth_cikis_depo_no, int sth_nakliyedeposu, int sth_giris_depo_no) {
            // The depot trio goes in the same order as NakliyeEvragiDahaOnceYapilmismi, but as
            // ints. For example, depots 1, 9, 2 go as {.., 1, 9, 2}.
            object[] results = this.Invoke("NakliyeKontrolKontrolGuidGetir", new object[] {
                        evrakSeri,
                        evrakSira,
                        sth_cikis_depo_no,
                        sth_nakliyedeposu,
                        sth_giris_depo_no});
            // The string reply is returned.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/negatifStokMu", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string negatifStokMu(string stokKodu) {
            // The stock code goes alone.
            object[] results = this.Invoke("negatifStokMu", new object[] {
                        stokKodu});
            // The reply is cast to string, not bool.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/OrtalamaFiyat", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double OrtalamaFiyat(string stokKodu, int depoNo) {
            // The stock goes as a string and the depot as an int.
            object[] results = this.Invoke("OrtalamaFiyat", new object[] {
                        stokKodu,
                        depoNo});
            // This unboxes a double.
            return ((double)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/OturumKaydet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void OturumKaydet(string terminalNo, string kullaniciAdi, string getDeviceID) {
            // This is a void call with terminal, user and device id. The result is dropped, so
            // only an exception reports failure.
            this.Invoke("OturumKaydet", new object[] {
                        terminalNo,
                        kullaniciAdi,
                        getDeviceID});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/OturumuKapat", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void OturumuKapat(string kullaniciAdi) {
            // This is a void call with only the user name; no reply value is read.
            this.Invoke("OturumuKapat", new object[] {
                        kullaniciAdi});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PaletTanimlamaEvrakSira", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int PaletTanimlamaEvrakSira(string evrakSeri) {
            // The series goes alone.
            object[] results = this.Invoke("PaletTanimlamaEvrakSira", new object[] {
                        evrakSeri});
            // This unboxes an int.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PaletTanimlamaGetir", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet PaletTanimlamaGetir(string evrakSeri, string evrakSira) {
            // The series and sequence go as strings.
            object[] results = this.Invoke("PaletTanimlamaGetir", new object[] {
                        evrakSeri,
                        evrakSira});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PaletTanimlamaGetirPaletKodunaGore", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet PaletTanimlamaGetirPaletKodunaGore(string PALETKODU) {
            // The pallet code goes under an upper-case element name.
            object[] results = this.Invoke("PaletTanimlamaGetirPaletKodunaGore", new object[] {
                        PALETKODU});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PaletTanimlamaKaydet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool PaletTanimlamaKaydet(string kullaniciAdi, string sifre, string evrakSeri, int satirno, int depoNo, string adresKodu, string stokKodu, string partiKodu, int lotno, string _cariHesapKodu, double miktar, string paletno, int deger13) {
            // Thirteen values go out. satirno, depoNo, lotno and deger13 are ints and miktar is a
            // double; the rest are strings.
            object[] results = this.Invoke("PaletTanimlamaKaydet", new object[] {
                        kullaniciAdi,
                        sifre,
                        evrakSeri,
                        satirno,
                        depoNo,
                        adresKodu,
                        stokKodu,
                        partiKodu,
                        lotno,
                        _cariHesapKodu,
                        miktar,
                        paletno,
                        deger13});
            // This unboxes the bool reply.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PaletTanimlamaListesi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet PaletTanimlamaListesi(string musteriKodu, System.DateTime baslangic, System.DateTime bitis, int depoNo, string deger5, string deger6) {
            // Customer, two DateTimes, an int depot, then deger5 and deger6. This is the same
            // shape as StokRezervasyonListesi.
            object[] results = this.Invoke("PaletTanimlamaListesi", new object[] {
                        musteriKodu,
                        baslangic,
                        bitis,
                        depoNo,
                        deger5,
                        deger6});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PaletTanimlamayeniPaletNumarasiVer", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string PaletTanimlamayeniPaletNumarasiVer() {
            // There are no arguments, so new object[0] is sent.
            object[] results = this.Invoke("PaletTanimlamayeniPaletNumarasiVer", new object[0]);
            // The string reply is returned.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/parametreDegerOku", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string parametreDegerOku(string parametreAdi, string depoNo) {
            // The parameter name goes first, then depoNo as a string.
            object[] results = this.Invoke("parametreDegerOku", new object[] {
                        parametreAdi,
                        depoNo});
            // The value comes back as a string, so any numeric setting has to be parsed by whoever
            // reads it.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PartiLotGetir", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet PartiLotGetir(string stokKoduYadaBarkodu, string partiKodu, string lotNumber) {
            // Three strings go out, and lotNumber is text here.
            object[] results = this.Invoke("PartiLotGetir", new object[] {
                        stokKoduYadaBarkodu,
                        partiKodu,
                        lotNumber});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/partiLotKartiStokKodu", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string partiLotKartiStokKodu(string partiKodu, int lotNo) {
            // The parti code goes as a string and the lot as an int.
            object[] results = this.Invoke("partiLotKartiStokKodu", new object[] {
                        partiKodu,
                        lotNo});
            // The string reply is returned.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/partiLotKartiVarmiStokKoduKontrol", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool partiLotKartiVarmiStokKoduKontrol(string stokKodu, string partiKodu, int lotNo) {
            // The stock and parti go as strings, then the lot as an int.
            object[] results = this.Invoke("partiLotKartiVarmiStokKoduKontrol", new object[] {
                        stokKodu,
                        partiKodu,
                        lotNo});
            // This unboxes the bool reply.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/partiLotKaydet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void partiLotKaydet(string stokKodu, string partiKodu, int lotNo) {
            // This is a void call with stock, parti and an int lot. No value comes back; only
            // exceptions report failure.
            this.Invoke("partiLotKaydet", new object[] {
                        stokKodu,
                        partiKodu,
                        lotNo});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/partiLotKaydetSKTli", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void partiLotKaydetSKTli(string stokKodu, string partiKodu, int lotNo, System.DateTime SKT) {
            // This is the same as partiLotKaydet with the SKT DateTime appended as the fourth
            // slot.
            this.Invoke("partiLotKaydetSKTli", new object[] {
                        stokKodu,
                        partiKodu,
                        lotNo,
                        SKT});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PartiLotKilitAcKapaAdresBazli", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool PartiLotKilitAcKapaAdresBazli(string kullaniciAdi, string sifre, string depoNo, string adresKodu, string stokKodu, string partiKodu, string lotNo, int tumpartilot) {
            // Eight values go out: credentials, depot, address, stock, parti, lotNo as a string,
            // and tumpartilot as an int.
            object[] results = this.Invoke("PartiLotKilitAcKapaAdresBazli", new object[] {
                        kullaniciAdi,
                        sifre,
                        depoNo,
                        adresKodu,
                        stokKodu,
                        partiKodu,
                        lotNo,
                        tumpartilot});
            // This unboxes the bool reply.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/partiLotKisitTumPartileremi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool partiLotKisitTumPartileremi(string depoNo, string stokKodu, string partiKodu, string lotNo) {
            // Four strings go out, with the depot first.
            object[] results = this.Invoke("partiLotKisitTumPartileremi", new object[] {
                        depoNo,
                        stokKodu,
                        partiKodu,
                        lotNo});
            // This unboxes the bool reply.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/partiLotKisitVarmiPartiPartiLotKartiAdresBazli", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool partiLotKisitVarmiPartiPartiLotKartiAdresBazli(string depoNo, string adresKodu, string stokKodu, string partiKodu, string lotNo) {
            // Five strings go out: depot, address, stock, parti, lot.
            object[] results = this.Invoke("partiLotKisitVarmiPartiPartiLotKartiAdresBazli", new object[] {
                        depoNo,
                        adresKodu,
                        stokKodu,
                        partiKodu,
                        lotNo});
            // This unboxes the bool reply.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PartiLotKistKaydetAdresBazli", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool PartiLotKistKaydetAdresBazli(string depoNo, string adresKodu, string stokKodu, string partiKodu, string lotNo, int tumpartilot) {
            // The same five strings as the check above go first, then tumpartilot as an int.
            object[] results = this.Invoke("PartiLotKistKaydetAdresBazli", new object[] {
                        depoNo,
                        adresKodu,
                        stokKodu,
                        partiKodu,
                        lotNo,
                        tumpartilot});
            // This unboxes the bool reply.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PartiLotListesi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet PartiLotListesi(string stokKodu, string depoNo) {
            // The stock goes first, then the depot as a string.
            object[] results = this.Invoke("PartiLotListesi", new object[] {
                        stokKodu,
                        depoNo});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PartiLotListesiMiktarli", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet PartiLotListesiMiktarli(string stokKodu, int depoNo) {
            // This is the same as PartiLotListesi, but depoNo goes as an int.
            object[] results = this.Invoke("PartiLotListesiMiktarli", new object[] {
                        stokKodu,
                        depoNo});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PartliLotKartiOku", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string PartliLotKartiOku(string stokKodu, string partiKodu, int lotNo, string partiLotVarmi) {
            // The stock and parti go first, then an int lot, then partiLotVarmi as a string, not a
            // bool.
            object[] results = this.Invoke("PartliLotKartiOku", new object[] {
                        stokKodu,
                        partiKodu,
                        lotNo,
                        partiLotVarmi});
            // The string reply is returned.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ProformaSiparisGetir", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ProformaSiparisGetir(string evrakSeri, string evrakSira, string tipi, string cinsi) {
            // Series, sequence, tipi and cinsi all go as strings.
            object[] results = this.Invoke("ProformaSiparisGetir", new object[] {
                        evrakSeri,
                        evrakSira,
                        tipi,
                        cinsi});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ProformaSiparisKaydet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] ProformaSiparisKaydet(string kullaniciAdi, string sifre, string evrakSeri, int evrakSira, System.DateTime evrakTarihi, string stokKodu, string musteriKodu, double miktar, int depoNo, string stokSorumlulukMerkezi, int tip, int cins) {
            // Twelve values go out. The customer follows the stock code here, while SiparisKaydet
            // puts the customer before the date.
            object[] results = this.Invoke("ProformaSiparisKaydet", new object[] {
                        kullaniciAdi,
                        sifre,
                        evrakSeri,
                        evrakSira,
                        evrakTarihi,
                        stokKodu,
                        musteriKodu,
                        miktar,
                        depoNo,
                        stokSorumlulukMerkezi,
                        tip,
                        cins});
            // This returns a string array.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PullDovizKurlari", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] PullDovizKurlari(string sql, System.DateTime sonGuncellenmeTarihi, int ilkKurulumMu) {
            // The SQL text goes first, then a DateTime and ilkKurulumMu as an int.
            object[] results = this.Invoke("PullDovizKurlari", new object[] {
                        sql,
                        sonGuncellenmeTarihi,
                        ilkKurulumMu});
            // This returns a string array.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PullKullanicilar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] PullKullanicilar(string sql) {
            // The SQL text goes alone.
            object[] results = this.Invoke("PullKullanicilar", new object[] {
                        sql});
            // This returns a string array.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PullKurIsimleri", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] PullKurIsimleri(string sql) {
            // The SQL text goes alone.
            object[] results = this.Invoke("PullKurIsimleri", new object[] {
                        sql});
            // This returns a string array.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PullVeriTabanlari", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] PullVeriTabanlari(string sql) {
            // The SQL text goes alone.
            object[] results = this.Invoke("PullVeriTabanlari", new object[] {
                        sql});
            // This returns a string array.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RafAdresindeSayilanMiktar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int RafAdresindeSayilanMiktar(string evrakSira, string sayimNo, string depoNo, string sayimYapilanAdres) {
            // Four strings go out: sequence, count number, depot, address.
            object[] results = this.Invoke("RafAdresindeSayilanMiktar", new object[] {
                        evrakSira,
                        sayimNo,
                        depoNo,
                        sayimYapilanAdres});
            // This unboxes an int, unlike the double replies of most quantity calls here.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RafAdresiSayilmismi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool RafAdresiSayilmismi(string evrakno, string sayimAdresKodu) {
            // evrakno and the address code go as strings.
            object[] results = this.Invoke("RafAdresiSayilmismi", new object[] {
                        evrakno,
                        sayimAdresKodu});
            // This unboxes the bool reply.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RampaKoduVarmi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool RampaKoduVarmi(string rampaNo, string depoNo) {
            // The ramp number and depot go as strings.
            object[] results = this.Invoke("RampaKoduVarmi", new object[] {
                        rampaNo,
                        depoNo});
            // This unboxes the bool reply.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SablonlarTipineGore", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SablonlarTipineGore(string tipi) {
            // The type goes as a single string.
            object[] results = this.Invoke("SablonlarTipineGore", new object[] {
                        tipi});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SayimEvragiGetir", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SayimEvragiGetir(string sayimEvrakNo, string sayimNo, string depoNo) {
            // Three strings go out: document, count number, depot.
            object[] results = this.Invoke("SayimEvragiGetir", new object[] {
                        sayimEvrakNo,
                        sayimNo,
                        depoNo});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SayimEvragiGetirAdresKodunaGore", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SayimEvragiGetirAdresKodunaGore(string evrakSira, string sayimNo, string islemYapilacakdepono, string adresKoduArama) {
            // Four strings go out, with the address filter last.
            object[] results = this.Invoke("SayimEvragiGetirAdresKodunaGore", new object[] {
                        evrakSira,
                        sayimNo,
                        islemYapilacakdepono,
                        adresKoduArama});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SayimKaydet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] SayimKaydet(string kullaniciAdi, string sifre, int sayimEvakNo, int depoNo, int sayimNo, System.DateTime sayimTarihi, string barkod, string stokKodu, string partiKodu, int LotNo, string seriNumarasi, double miktar) {
            // Twelve values go out: credentials, then three ints (document, depot, count), then a
            // DateTime, barcode, stock, parti, an int lot, the serial and a double quantity.
            object[] results = this.Invoke("SayimKaydet", new object[] {
                        kullaniciAdi,
                        sifre,
                        sayimEvakNo,
                        depoNo,
                        sayimNo,
                        sayimTarihi,
                        barkod,
                        stokKodu,
                        partiKodu,
                        LotNo,
                        seriNumarasi,
                        miktar});
            // This returns a string array.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SayimKaydetBedenli", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] SayimKaydetBedenli(string kullaniciAdi, string sifre, int evrakno, int depoNo, int sayimNo, System.DateTime evrakTarihi, string barkod, string stokKodu, string stokRenk_kodu, int renk_no, string stokBeden_kodu, double miktar, string deger13, string adresKodu, string bedenNumarasi, int deger16) {
            // Sixteen values go out. evrakno, depoNo, sayimNo, renk_no and deger16 are ints and
            // miktar is a double; the rest are strings apart from the date.
            object[] results = this.Invoke("SayimKaydetBedenli", new object[] {
                        kullaniciAdi,
                        sifre,
                        evrakno,
                        depoNo,
                        sayimNo,
                        evrakTarihi,
                        barkod,
                        stokKodu,
                        stokRenk_kodu,
                        renk_no,
                        stokBeden_kodu,
                        miktar,
                        deger13,
                        adresKodu,
                        bedenNumarasi,
                        deger16});
            // This returns a string array.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SeriHareketAktarKaydet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SeriHareketAktarKaydet(string stokKodu, string seriNumarasi, string hareketGuid, string deger4) {
            // Four strings go out: stock, serial, movement GUID, deger4.
            object[] results = this.Invoke("SeriHareketAktarKaydet", new object[] {
                        stokKodu,
                        seriNumarasi,
                        hareketGuid,
                        deger4});
            // This unboxes the bool reply.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/seriNumarasiStogamiAit", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool seriNumarasiStogamiAit(string seriNumarasi, string stokKodu) {
            // The serial goes first and the stock second, the reverse of the stock-first order
            // that most calls here use.
            object[] results = this.Invoke("seriNumarasiStogamiAit", new object[] {
                        seriNumarasi,
                        stokKodu});
            // This unboxes the bool reply.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SevkiyatFifoBilgileri", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SevkiyatFifoBilgileri(string stokKodu, string depoNo) {
            // The stock and depot go as strings.
            object[] results = this.Invoke("SevkiyatFifoBilgileri", new object[] {
                        stokKodu,
                        depoNo});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparisGetir", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SiparisGetir(string evrakSeri, string evrakSira, int tipi, int cinsi) {
            // The series and sequence go as strings, and tipi and cinsi as ints.
            // ProformaSiparisGetir sends those two as strings.
            object[] results = this.Invoke("SiparisGetir", new object[] {
                        evrakSeri,
                        evrakSira,
                        tipi,
                        cinsi});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparisGetirMasterBilgi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SiparisGetirMasterBilgi(string depoNo, string musteriKodu, string gun, string gunSonra, int sip_tip, int sip_cins, System.DateTime baslangic, System.DateTime bitis) {
            // Eight values go out: depot, customer, gun and gunSonra as strings, sip_tip and
            // sip_cins as ints, then two DateTimes.
            object[] results = this.Invoke("SiparisGetirMasterBilgi", new object[] {
                        depoNo,
                        musteriKodu,
                        gun,
                        gunSonra,
                        sip_tip,
                        sip_cins,
                        baslangic,
                        bitis});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparisGetirMasterBilgiBekleyenSiparisler", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SiparisGetirMasterBilgiBekleyenSiparisler(string depoNo, string musteriKodu, int sip_tip, int sip_cins, int tamamlanmamisGoster, int onayliGoster, System.DateTime baslangic, System.DateTime bitis) {
            // Depot and customer go first, then four ints (tip, cins, two show flags), then two
            // DateTimes.
            object[] results = this.Invoke("SiparisGetirMasterBilgiBekleyenSiparisler", new object[] {
                        depoNo,
                        musteriKodu,
                        sip_tip,
                        sip_cins,
                        tamamlanmamisGoster,
                        onayliGoster,
                        baslangic,
                        bitis});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparisGetirMasterBilgiETicaret", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SiparisGetirMasterBilgiETicaret(string depoNo, string musteriKodu, int sip_tip, int sip_cins, System.DateTime baslangic, System.DateTime bitis, string magazaKodu, string evrakSiraNo) {
            // magazaKodu is a string. Calling ToString on a Terminal_MagazaKodlari value gives its
            // member name, such as "TRENDYOL", and that is the text sent in the seventh slot.
            object[] results = this.Invoke("SiparisGetirMasterBilgiETicaret", new object[] {
                        depoNo,
                        musteriKodu,
                        sip_tip,
                        sip_cins,
                        baslangic,
                        bitis,
                        magazaKodu,
                        evrakSiraNo});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparisGetirMasterBilgiEvrakNoSira", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SiparisGetirMasterBilgiEvrakNoSira(string depoNo, string musteriKodu, int sip_tip, int sip_cins, string evrakSiraNo) {
            // Depot, customer, tip, cins and then evrakSiraNo as a string.
            object[] results = this.Invoke("SiparisGetirMasterBilgiEvrakNoSira", new object[] {
                        depoNo,
                        musteriKodu,
                        sip_tip,
                        sip_cins,
                        evrakSiraNo});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparisGetirMasterBilgiEvrakNoSiraMusterisiz", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SiparisGetirMasterBilgiEvrakNoSiraMusterisiz(string depoNo, int sip_tip, int sip_cins, string evrakSiraNo) {
            // This is EvrakNoSira without the customer: depot, tip, cins, document number.
            object[] results = this.Invoke("SiparisGetirMasterBilgiEvrakNoSiraMusterisiz", new object[] {
                        depoNo,
                        sip_tip,
                        sip_cins,
                        evrakSiraNo});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparisGetirMasterBilgiEvrakNoSiraMusterisizYuklemeEmri", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SiparisGetirMasterBilgiEvrakNoSiraMusterisizYuklemeEmri(string depoNo, int sip_tip, int sip_cins, string evrakSiraNo) {
            // This has the same four-value shape as the Musterisiz call but is a separate
            // operation.
            object[] results = this.Invoke("SiparisGetirMasterBilgiEvrakNoSiraMusterisizYuklemeEmri", new object[] {
                        depoNo,
                        sip_tip,
                        sip_cins,
                        evrakSiraNo});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparisGetirMasterBilgiEvrakNoSiraYuklemeEmri", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SiparisGetirMasterBilgiEvrakNoSiraYuklemeEmri(string depoNo, string musteriKodu, int sip_tip, int sip_cins, string evrakSiraNo) {
            // This has the same five-value shape as SiparisGetirMasterBilgiEvrakNoSira.
            object[] results = this.Invoke("SiparisGetirMasterBilgiEvrakNoSiraYuklemeEmri", new object[] {
                        depoNo,
                        musteriKodu,
                        sip_tip,
                        sip_cins,
                        evrakSiraNo});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparisGetirMasterBilgiParcali", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SiparisGetirMasterBilgiParcali(string depoNo, string musteriKodu, string gun, string gunSonra, int sip_tip, int sip_cins, System.DateTime baslangic, System.DateTime bitis, string ozelKod) {
            // These are SiparisGetirMasterBilgi's eight values with ozelKod appended as a string
            // ninth.
            object[] results = this.Invoke("SiparisGetirMasterBilgiParcali", new object[] {
                        depoNo,
                        musteriKodu,
                        gun,
                        gunSonra,
                        sip_tip,
                        sip_cins,
                        baslangic,
                        bitis,
                        ozelKod});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparisGetirMasterBilgiParcaliYuklemeEmri", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SiparisGetirMasterBilgiParcaliYuklemeEmri(string depoNo, string musteriKodu, string gun, string gunSonra, int sip_tip, int sip_cins, System.DateTime baslangic, System.DateTime bitis, string ozelKod) {
            // This has the same nine-value shape as the Parcali call.
            object[] results = this.Invoke("SiparisGetirMasterBilgiParcaliYuklemeEmri", new object[] {
                        depoNo,
                        musteriKodu,
                        gun,
                        gunSonra,
                        sip_tip,
                        sip_cins,
                        baslangic,
                        bitis,
                        ozelKod});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparisGetirMasterBilgiYuklemeEmri", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SiparisGetirMasterBilgiYuklemeEmri(string depoNo, string musteriKodu, string gun, string gunSonra, int sip_tip, int sip_cins, System.DateTime baslangic, System.DateTime bitis) {
            // These are the same eight values as SiparisGetirMasterBilgi.
            object[] results = this.Invoke("SiparisGetirMasterBilgiYuklemeEmri", new object[] {
                        depoNo,
                        musteriKodu,
                        gun,
                        gunSonra,
                        sip_tip,
                        sip_cins,
                        baslangic,
                        bitis});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparisGetirSevkEdilmeyenler", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SiparisGetirSevkEdilmeyenler(string evrakSeri, string evrakSira, int sip_tip, int sip_cins) {
            // The series and sequence go as strings, then tip and cins as ints.
            object[] results = this.Invoke("SiparisGetirSevkEdilmeyenler", new object[] {
                        evrakSeri,
                        evrakSira,
                        sip_tip,
                        sip_cins});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparisGetirSevkEdilmeyenlerEticaret", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SiparisGetirSevkEdilmeyenlerEticaret(string evrakSeri, string evrakSira, int gelen_sip_tip, int gelen_sip_cins) {
            // This has the same shape, but the gelen_ parameter names produce differently named
            // XML elements.
            object[] results = this.Invoke("SiparisGetirSevkEdilmeyenlerEticaret", new object[] {
                        evrakSeri,
                        evrakSira,
                        gelen_sip_tip,
                        gelen_sip_cins});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparisGetirSevkEdilmeyenlerListesi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SiparisGetirSevkEdilmeyenlerListesi(string evrakSeri, string evrakSira, int sip_tip, int sip_cins, int tamamlanmamisGoster, int onayliGoster, string musteriKodu) {
            // Seven values go out: series, sequence, tip, cins, two int flags, and the customer as
            // a string last.
            object[] results = this.Invoke("SiparisGetirSevkEdilmeyenlerListesi", new object[] {
                        evrakSeri,
                        evrakSira,
                        sip_tip,
                        sip_cins,
                        tamamlanmamisGoster,
                        onayliGoster,
                        musteriKodu});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparisGetirSevkEdilmeyenlerParcali", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SiparisGetirSevkEdilmeyenlerParcali(string evrakSeri, string evrakSira, int gelen_sip_tip, int gelen_sip_cins, string parcaliSevkiyatKodu) {
            // These are SevkEdilmeyenler's four values with parcaliSevkiyatKodu appended.
            object[] results = this.Invoke("SiparisGetirSevkEdilmeyenlerParcali", new object[] {
                        evrakSeri,
                        evrakSira,
                        gelen_sip_tip,
                        gelen_sip_cins,
                        parcaliSevkiyatKodu});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparisGetirSevkEdilmeyenlerParcaliSiparisToplama", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SiparisGetirSevkEdilmeyenlerParcaliSiparisToplama(string evrakSeri, string evrakSira, int sip_tip, int sip_cins, string ozelKod) {
            // These are the four base values with ozelKod appended as a string.
            object[] results = this.Invoke("SiparisGetirSevkEdilmeyenlerParcaliSiparisToplama", new object[] {
                        evrakSeri,
                        evrakSira,
                        sip_tip,
                        sip_cins,
                        ozelKod});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparisGetirSevkEdilmeyenlerParcaliSiparisToplamaYuklemeEmri", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SiparisGetirSevkEdilmeyenlerParcaliSiparisToplamaYuklemeEmri(string evrakSeri, string evrakSira, int sip_tip, int sip_cins, string ozelKod) {
            // This has the same five-value shape as the SiparisToplama partial call.
            object[] results = this.Invoke("SiparisGetirSevkEdilmeyenlerParcaliSiparisToplamaYuklemeEmri", new object[] {
                        evrakSeri,
                        evrakSira,
                        sip_tip,
                        sip_cins,
                        ozelKod});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparisGetirSevkEdilmeyenlerParcaliYuklemeEmri", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SiparisGetirSevkEdilmeyenlerParcaliYuklemeEmri(string evrakSeri, string evrakSira, int gelen_sip_tip, int gelen_sip_cins, string parcaliSevkiyatKodu) {
            // This has the same shape as the Parcali call, with parcaliSevkiyatKodu last.
            object[] results = this.Invoke("SiparisGetirSevkEdilmeyenlerParcaliYuklemeEmri", new object[] {
                        evrakSeri,
                        evrakSira,
                        gelen_sip_tip,
                        gelen_sip_cins,
                        parcaliSevkiyatKodu});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparisGetirSevkEdilmeyenlerSiparisToplama", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SiparisGetirSevkEdilmeyenlerSiparisToplama(string evrakSeri, string evrakSira, int sip_tip, int sip_cins) {
            // Series, sequence, tip and cins, in that order.
            object[] results = this.Invoke("SiparisGetirSevkEdilmeyenlerSiparisToplama", new object[] {
                        evrakSeri,
                        evrakSira,
                        sip_tip,
                        sip_cins});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparisGetirSevkEdilmeyenlerSiparisToplamaYuklemeEmri", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SiparisGetirSevkEdilmeyenlerSiparisToplamaYuklemeEmri(string evrakSeri, string evrakSira, int sip_tip, int sip_cins) {
            // These are the same four values, sent to a separate operation.
            object[] results = this.Invoke("SiparisGetirSevkEdilmeyenlerSiparisToplamaYuklemeEmri", new object[] {
                        evrakSeri,
                        evrakSira,
                        sip_tip,
                        sip_cins});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparisGetirSevkEdilmeyenlerToplu", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SiparisGetirSevkEdilmeyenlerToplu(string evrakListesiToplu, int sip_tip, int sip_cins) {
            // One string carries the whole document list, then tip and cins go as ints. The list's
            // format is not built or checked here.
            object[] results = this.Invoke("SiparisGetirSevkEdilmeyenlerToplu", new object[] {
                        evrakListesiToplu,
                        sip_tip,
                        sip_cins});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparisGetirSevkEdilmeyenlerYuklemeEmri", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SiparisGetirSevkEdilmeyenlerYuklemeEmri(string evrakSeri, string evrakSira, int gelen_sip_tip, int gelen_sip_cins) {
            // These are the four base values, with gelen_-prefixed element names.
            object[] results = this.Invoke("SiparisGetirSevkEdilmeyenlerYuklemeEmri", new object[] {
                        evrakSeri,
                        evrakSira,
                        gelen_sip_tip,
                        gelen_sip_cins});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparisGetirSevkEdilmeyenStok", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SiparisGetirSevkEdilmeyenStok(string evrakSeri, string evrakSira, int gelen_sip_tip, int gelen_sip_cins, string stokKodu) {
            // These are the four base values with stokKodu appended.
            object[] results = this.Invoke("SiparisGetirSevkEdilmeyenStok", new object[] {
                        evrakSeri,
                        evrakSira,
                        gelen_sip_tip,
                        gelen_sip_cins,
                        stokKodu});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparisGetirSevkEdilmeyenStokYuklemeEmri", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SiparisGetirSevkEdilmeyenStokYuklemeEmri(string evrakSeri, string evrakSira, int gelen_sip_tip, int gelen_sip_cins, string stokKodu) {
            // This has the same five-value shape as SiparisGetirSevkEdilmeyenStok.
            object[] results = this.Invoke("SiparisGetirSevkEdilmeyenStokYuklemeEmri", new object[] {
                        evrakSeri,
                        evrakSira,
                        gelen_sip_tip,
                        gelen_sip_cins,
                        stokKodu});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparisinBagliOlduguIrsaliyeNumarasi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] SiparisinBagliOlduguIrsaliyeNumarasi(string evrakSeri, string evrakSira, string gelen_sip_tip, string gelen_sip_cins) {
            // Four strings go out, and tip and cins are text here, unlike SiparisGetir's ints.
            object[] results = this.Invoke("SiparisinBagliOlduguIrsaliyeNumarasi", new object[] {
                        evrakSeri,
                        evrakSira,
                        gelen_sip_tip,
                        gelen_sip_cins});
            // This returns a string array.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparisinBagliOlduguIrsaliyeNumarasiAdresYerlesim", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] SiparisinBagliOlduguIrsaliyeNumarasiAdresYerlesim(string evrakSeri, string evrakSira, string gelen_sip_tip, string gelen_sip_cins) {
            // This takes the same four strings as the call above.
            object[] results = this.Invoke("SiparisinBagliOlduguIrsaliyeNumarasiAdresYerlesim", new object[] {
                        evrakSeri,
                        evrakSira,
                        gelen_sip_tip,
                        gelen_sip_cins});
            // This returns a string array.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparisKaydet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] SiparisKaydet(string kullaniciAdi, string sifre, string evrakSeri, int EvrakSiraNo, string musteriKodu, System.DateTime evrakTarihi, string stokKodu, double miktar, int depoNo, string stokSorumlulukMerkezi, int tipi, int cinsi) {
            // Twelve values go out: musteriKodu sits fifth, before the date, and tipi and cinsi
            // are the two trailing ints.
            object[] results = this.Invoke("SiparisKaydet", new object[] {
                        kullaniciAdi,
                        sifre,
                        evrakSeri,
                        EvrakSiraNo,
                        musteriKodu,
                        evrakTarihi,
                        stokKodu,
                        miktar,
                        depoNo,
                        stokSorumlulukMerkezi,
                        tipi,
                        cinsi});
            // This returns a string array.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparisNerede", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SiparisNerede(string evrakSeri, string evrakSira) {
            // The series and sequence go as strings.
            object[] results = this.Invoke("SiparisNerede", new object[] {
                        evrakSeri,
                        evrakSira});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparisNeredePartiLot", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SiparisNeredePartiLot(string evrakSeri, string evrakSira) {
            // This takes the same two strings as SiparisNerede.
            object[] results = this.Invoke("SiparisNeredePartiLot", new object[] {
                        evrakSeri,
                        evrakSira});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparisNeredeSKT", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SiparisNerede[] SiparisNeredeSKT(string[] evrakSeriListesi, string[] evrakSiraListesi, string musteriKodu, int depoNo, string gunSayisi) {
            // Two string arrays are serialized as repeated elements, then customer, an int depot,
            // and gunSayisi as a string. Nothing checks that the lists have equal length.
            object[] results = this.Invoke("SiparisNeredeSKT", new object[] {
                        evrakSeriListesi,
                        evrakSiraListesi,
                        musteriKodu,
                        depoNo,
                        gunSayisi});
            // The reply is cast to an array of the SiparisNerede type, which is distinct from the
            // SiparisNerede method in this class.
            return ((SiparisNerede[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparisNeredeSKTStoklu", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SiparisNerede[] SiparisNeredeSKTStoklu(string[] evrakSeriListesi, string[] evrakSiraListesi, string musteriKodu, int depoNo, string gunSayisi, string stokKodu) {
            // This is SiparisNeredeSKT's five values with stokKodu appended.
            object[] results = this.Invoke("SiparisNeredeSKTStoklu", new object[] {
                        evrakSeriListesi,
                        evrakSiraListesi,
                        musteriKodu,
                        depoNo,
                        gunSayisi,
                        stokKodu});
            // The reply is cast to the same SiparisNerede array type.
            return ((SiparisNerede[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparisNeredeTakipDetaysiz", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SiparisNeredeTakipDetaysiz(string evrakSeri, string evrakSira) {
            // The series and sequence go as strings.
            object[] results = this.Invoke("SiparisNeredeTakipDetaysiz", new object[] {
                        evrakSeri,
                        evrakSira});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparisNeredeToplu", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SiparisNeredeToplu(string evrakListesi) {
            // One document-list string is sent.
            object[] results = this.Invoke("SiparisNeredeToplu", new object[] {
                        evrakListesi});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparisSadeceBuTerminaldemiAcik", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SiparisSadeceBuTerminaldemiAcik(string evrakSeri, string evrakSira, int gelen_sip_cins, int gelen_sip_tip, string musteriKodu, string kullaniciAdi) {
            // gelen_sip_cins precedes gelen_sip_tip here, the reverse of the order in the
            // SiparisGetir calls. Both are ints, so a swapped call compiles.
            object[] results = this.Invoke("SiparisSadeceBuTerminaldemiAcik", new object[] {
                        evrakSeri,
                        evrakSira,
                        gelen_sip_cins,
                        gelen_sip_tip,
                        musteriKodu,
                        kullaniciAdi});
            // This unboxes the bool reply.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparisSatirGetir", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SiparisSatirGetir(string sipUID) {
            // One row id string is sent.
            object[] results = this.Invoke("SiparisSatirGetir", new object[] {
                        sipUID});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparisSatirGetirYuklemeEmri", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SiparisSatirGetirYuklemeEmri(string sipUID) {
            // This takes the same single id as SiparisSatirGetir.
            object[] results = this.Invoke("SiparisSatirGetirYuklemeEmri", new object[] {
                        sipUID});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparisStokKalanMiktar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] SiparisStokKalanMiktar(string evrakSeri, string evrakSira, string stokKodu, string gelen_sip_tip, string gelen_sip_cins) {
            // Five strings go out: series, sequence, stock, tip, cins, all as text.
            object[] results = this.Invoke("SiparisStokKalanMiktar", new object[] {
                        evrakSeri,
                        evrakSira,
                        stokKodu,
                        gelen_sip_tip,
                        gelen_sip_cins});
            // This returns a string array whose slots are not checked.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparisStokKalanMiktarBedenMiktari", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] SiparisStokKalanMiktarBedenMiktari(string evrakSeri, string evrakSira, string stokKodu, string gelen_sip_tip, string gelen_sip_cins, string bedenNumarasi) {
            // This adds bedenNumarasi as a sixth string.
            object[] results = this.Invoke("SiparisStokKalanMiktarBedenMiktari", new object[] {
                        evrakSeri,
                        evrakSira,
                        stokKodu,
                        gelen_sip_tip,
                        gelen_sip_cins,
                        bedenNumarasi});
            // This returns a string array.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparisStokKalanMiktarBedenMiktariParcali", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] SiparisStokKalanMiktarBedenMiktariParcali(string evrakSeri, string evrakSira, string stokKodu, string gelen_sip_tip, string gelen_sip_cins, string bedenNumarasi, string parcaliSevkiyatKodu) {
            // parcaliSevkiyatKodu follows bedenNumarasi, for seven strings.
            object[] results = this.Invoke("SiparisStokKalanMiktarBedenMiktariParcali", new object[] {
                        evrakSeri,
                        evrakSira,
                        stokKodu,
                        gelen_sip_tip,
                        gelen_sip_cins,
                        bedenNumarasi,
                        parcaliSevkiyatKodu});
            // This returns a string array.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparisStokKalanMiktarMalKabul", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] SiparisStokKalanMiktarMalKabul(string evrakSeri, string evrakSira, string stokKodu, string gelen_sip_tip, string gelen_sip_cins) {
            // This takes the same five strings as SiparisStokKalanMiktar.
            object[] results = this.Invoke("SiparisStokKalanMiktarMalKabul", new object[] {
                        evrakSeri,
                        evrakSira,
                        stokKodu,
                        gelen_sip_tip,
                        gelen_sip_cins});
            // This returns a string array.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparisStokKalanMiktarParcali", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] SiparisStokKalanMiktarParcali(string evrakSeri, string evrakSira, string stokKodu, string gelen_sip_tip, string gelen_sip_cins, string parcaliSevkiyatKodu) {
            // These are the five base strings with parcaliSevkiyatKodu appended.
            object[] results = this.Invoke("SiparisStokKalanMiktarParcali", new object[] {
                        evrakSeri,
                        evrakSira,
                        stokKodu,
                        gelen_sip_tip,
                        gelen_sip_cins,
                        parcaliSevkiyatKodu});
            // This returns a string array.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparisStokKalanMiktarParcaliSiparisToplama", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] SiparisStokKalanMiktarParcaliSiparisToplama(string evrakSeri, string evrakSira, string stokKodu, string gelen_sip_tip, string gelen_sip_cins, string parcaliSevkiyatKodu) {
            // This has the same six-string shape as the Parcali call.
            object[] results = this.Invoke("SiparisStokKalanMiktarParcaliSiparisToplama", new object[] {
                        evrakSeri,
                        evrakSira,
                        stokKodu,
                        gelen_sip_tip,
                        gelen_sip_cins,
                        parcaliSevkiyatKodu});
            // This returns a string array.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparisStokKalanMiktarParcaliSiparisToplamaYuklemeEmri", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] SiparisStokKalanMiktarParcaliSiparisToplamaYuklemeEmri(string evrakSeri, string evrakSira, string stokKodu, string gelen_sip_tip, string gelen_sip_cins, string parcaliSevkiyatKodu) {
            // This has the same six-string shape.
            object[] results = this.Invoke("SiparisStokKalanMiktarParcaliSiparisToplamaYuklemeEmri", new object[] {
                        evrakSeri,
                        evrakSira,
                        stokKodu,
                        gelen_sip_tip,
                        gelen_sip_cins,
                        parcaliSevkiyatKodu});
            // This returns a string array.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparisStokKalanMiktarParcaliYuklemeEmri", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] SiparisStokKalanMiktarParcaliYuklemeEmri(string evrakSeri, string evrakSira, string stokKodu, string gelen_sip_tip, string gelen_sip_cins, string parcaliSevkiyatKodu) {
            // This has the same six-string shape.
            object[] results = this.Invoke("SiparisStokKalanMiktarParcaliYuklemeEmri", new object[] {
                        evrakSeri,
                        evrakSira,
                        stokKodu,
                        gelen_sip_tip,
                        gelen_sip_cins,
                        parcaliSevkiyatKodu});
            // This returns a string array.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparisStokKalanMiktarSip_GuidBul", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] SiparisStokKalanMiktarSip_GuidBul(string evrakSeri, string evrakSira, string stokKodu, string gelen_sip_tip, string gelen_sip_cins) {
            // This takes the same five base strings.
            object[] results = this.Invoke("SiparisStokKalanMiktarSip_GuidBul", new object[] {
                        evrakSeri,
                        evrakSira,
                        stokKodu,
                        gelen_sip_tip,
                        gelen_sip_cins});
            // This returns a string array.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparisStokKalanMiktarSiparisToplama", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] SiparisStokKalanMiktarSiparisToplama(string evrakSeri, string evrakSira, string stokKodu, string gelen_sip_tip, string gelen_sip_cins) {
            // This takes the same five base strings.
            object[] results = this.Invoke("SiparisStokKalanMiktarSiparisToplama", new object[] {
                        evrakSeri,
                        evrakSira,
                        stokKodu,
                        gelen_sip_tip,
                        gelen_sip_cins});
            // This returns a string array.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparisStokKalanMiktarSiparisToplamaYuklemeEmri", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] SiparisStokKalanMiktarSiparisToplamaYuklemeEmri(string evrakSeri, string evrakSira, string stokKodu, string gelen_sip_tip, string gelen_sip_cins) {
            // This takes the same five base strings.
            object[] results = this.Invoke("SiparisStokKalanMiktarSiparisToplamaYuklemeEmri", new object[] {
                        evrakSeri,
                        evrakSira,
                        stokKodu,
                        gelen_sip_tip,
                        gelen_sip_cins});
            // This returns a string array.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparisStokKalanMiktarYuklemeEmri", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] SiparisStokKalanMiktarYuklemeEmri(string evrakSeri, string evrakSira, string stokKodu, string gelen_sip_tip, string gelen_sip_cins) {
            // This takes the same five base strings.
            object[] results = this.Invoke("SiparisStokKalanMiktarYuklemeEmri", new object[] {
                        evrakSeri,
                        evrakSira,
                        stokKodu,
                        gelen_sip_tip,
                        gelen_sip_cins});
            // This returns a string array.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparistekiPartiLotDogrumuYuklemeEmri", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SiparistekiPartiLotDogrumuYuklemeEmri(string evrakSeri, string evrakSira, string stokKodu, string partiKodu, int lot_No, string gelen_sip_tip, string gelen_sip_cins) {
            // Seven values go out, with lot_No as the only int, placed between partiKodu and the
            // textual tip and cins.
            object[] results = this.Invoke("SiparistekiPartiLotDogrumuYuklemeEmri", new object[] {
                        evrakSeri,
                        evrakSira,
                        stokKodu,
                        partiKodu,
                        lot_No,
                        gelen_sip_tip,
                        gelen_sip_cins});
            // This unboxes the bool reply.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparistekiStokSatirlari", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SiparistekiStokSatirlari(string siparisEvrakSeri, string siparisEvrakSira, string stokKodu, string gelen_sip_tip, string gelen_sip_cins) {
            // The parameters carry a siparis prefix here, but the layout is the five base strings.
            object[] results = this.Invoke("SiparistekiStokSatirlari", new object[] {
                        siparisEvrakSeri,
                        siparisEvrakSira,
                        stokKodu,
                        gelen_sip_tip,
                        gelen_sip_cins});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparistekiToplamMiktar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double SiparistekiToplamMiktar(string evrakSeri, string evrakSira, string stokKodu, string gelen_sip_tip, string gelen_sip_cins) {
            // This takes the five base strings.
            object[] results = this.Invoke("SiparistekiToplamMiktar", new object[] {
                        evrakSeri,
                        evrakSira,
                        stokKodu,
                        gelen_sip_tip,
                        gelen_sip_cins});
            // This unboxes a double.
            return ((double)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparistekiToplamMiktarYuklemeEmri", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double SiparistekiToplamMiktarYuklemeEmri(string evrakSeri, string evrakSira, string stokKodu, string gelen_sip_tip, string gelen_sip_cins) {
            // This takes the same five strings.
            object[] results = this.Invoke("SiparistekiToplamMiktarYuklemeEmri", new object[] {
                        evrakSeri,
                        evrakSira,
                        stokKodu,
                        gelen_sip_tip,
                        gelen_sip_cins});
            // This unboxes a double.
            return ((double)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparistekiToplamTeslimMiktar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double SiparistekiToplamTeslimMiktar(string evrakSeri, string evrakSira, string stokKodu, string gelen_sip_tip, string gelen_sip_cins) {
            // This takes the five base strings.
            object[] results = this.Invoke("SiparistekiToplamTeslimMiktar", new object[] {
                        evrakSeri,
                        evrakSira,
                        stokKodu,
                        gelen_sip_tip,
                        gelen_sip_cins});
            // This unboxes a double.
            return ((double)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparistekiToplamTeslimMiktarSiparisToplama", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double SiparistekiToplamTeslimMiktarSiparisToplama(string evrakSeri, string evrakSira, string stokKodu, string gelen_sip_tip, string gelen_sip_cins) {
            // This takes the same five strings.
            object[] results = this.Invoke("SiparistekiToplamTeslimMiktarSiparisToplama", new object[] {
                        evrakSeri,
                        evrakSira,
                        stokKodu,
                        gelen_sip_tip,
                        gelen_sip_cins});
            // This unboxes a double.
            return ((double)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparistekiToplamTeslimMiktarSiparisToplamaYuklemeEmri", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double SiparistekiToplamTeslimMiktarSiparisToplamaYuklemeEmri(string evrakSeri, string evrakSira, string stokKodu, string gelen_sip_tip, string gelen_sip_cins) {
            // This takes the same five strings.
            object[] results = this.Invoke("SiparistekiToplamTeslimMiktarSiparisToplamaYuklemeEmri", new object[] {
                        evrakSeri,
                        evrakSira,
                        stokKodu,
                        gelen_sip_tip,
                        gelen_sip_cins});
            // This unboxes a double.
            return ((double)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparistekiToplamTeslimMiktarYuklemeEmri", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double SiparistekiToplamTeslimMiktarYuklemeEmri(string evrakSeri, string evrakSira, string stokKodu, string gelen_sip_tip, string gelen_sip_cins) {
            // This takes the same five strings.
            object[] results = this.Invoke("SiparistekiToplamTeslimMiktarYuklemeEmri", new object[] {
                        evrakSeri,
                        evrakSira,
                        stokKodu,
                        gelen_sip_tip,
                        gelen_sip_cins});
            // This unboxes a double.
            return ((double)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparistekiYuklenecekPartiLotYuklemeEmri", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SiparistekiYuklenecekPartiLotYuklemeEmri(string evrakSeri, string evrakSira, string stokKodu, string gelen_sip_tip, string gelen_sip_cins) {
            // This takes the five base strings.
            object[] results = this.Invoke("SiparistekiYuklenecekPartiLotYuklemeEmri", new object[] {
                        evrakSeri,
                        evrakSira,
                        stokKodu,
                        gelen_sip_tip,
                        gelen_sip_cins});
            // The string reply is returned.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparistenKalanTeslimMiktari", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double SiparistenKalanTeslimMiktari(string evrakSeri, string evrakSira) {
            // Only the series and sequence are sent.
            object[] results = this.Invoke("SiparistenKalanTeslimMiktari", new object[] {
                        evrakSeri,
                        evrakSira});
            // This unboxes a double.
            return ((double)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SistemKurulmusmu", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SistemKurulmusmu() {
            // There are no arguments, so new object[0] is sent.
            object[] results = this.Invoke("SistemKurulmusmu", new object[0]);
            // This unboxes the bool reply.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SistemZamani", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.DateTime SistemZamani() {
            // There are no arguments, so new object[0] is sent.
            object[] results = this.Invoke("SistemZamani", new object[0]);
            // This unboxes a DateTime.
            return ((System.DateTime)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SKTGunSayisi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SKTGunSayisi(string stokKodu, string partiKodu, int lotNo, int sktUyariGunSayisi) {
            // The stock and parti go as strings, then two ints.
            object[] results = this.Invoke("SKTGunSayisi", new object[] {
                        stokKodu,
                        partiKodu,
                        lotNo,
                        sktUyariGunSayisi});
            // This unboxes the bool reply.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SKTGunSayisiStokKodunaGore", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SKTGunSayisiStokKodunaGore(string stokKodu) {
            // The stock code goes alone.
            object[] results = this.Invoke("SKTGunSayisiStokKodunaGore", new object[] {
                        stokKodu});
            // This unboxes an int.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SonBakimKabulHareketleriEvrakNo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SonBakimKabulHareketleriEvrakNo(string evrakSeri) {
            // The series goes alone.
            object[] results = this.Invoke("SonBakimKabulHareketleriEvrakNo", new object[] {
                        evrakSeri});
            // This unboxes an int.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SonBakimKabulHareketleriEvrakSeri", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SonBakimKabulHareketleriEvrakSeri(string kullaniciVarsayilanDepoNo) {
            // The user's default depot goes as a string.
            object[] results = this.Invoke("SonBakimKabulHareketleriEvrakSeri", new object[] {
                        kullaniciVarsayilanDepoNo});
            // The string reply is returned.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SonDepolarArasiEvrakNo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SonDepolarArasiEvrakNo(string evrakSeri) {
            // The series goes alone.
            object[] results = this.Invoke("SonDepolarArasiEvrakNo", new object[] {
                        evrakSeri});
            // This unboxes an int.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SonDepolarArasiEvrakSeri", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SonDepolarArasiEvrakSeri(string kullaniciVarsayilanDepoNo) {
            // The default depot goes as a string.
            object[] results = this.Invoke("SonDepolarArasiEvrakSeri", new object[] {
                        kullaniciVarsayilanDepoNo});
            // The string reply is returned.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SonEtiketEvrakNo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SonEtiketEvrakNo() {
            // There are no arguments, so new object[0] is sent.
            object[] results = this.Invoke("SonEtiketEvrakNo", new object[0]);
            // This unboxes an int.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SonEvrakNoAdresYerlesim", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SonEvrakNoAdresYerlesim(string evrakSeri) {
            // The series goes alone.
            object[] results = this.Invoke("SonEvrakNoAdresYerlesim", new object[] {
                        evrakSeri});
            // This unboxes an int.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SonIrsaliyeEvrakNo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SonIrsaliyeEvrakNo(string evrakSeri, int tip, int cins, int normalIade, int evrakTip) {
            // The series goes first, then tip, cins, normalIade and evrakTip as ints.
            object[] results = this.Invoke("SonIrsaliyeEvrakNo", new object[] {
                        evrakSeri,
                        tip,
                        cins,
                        normalIade,
                        evrakTip});
            // This unboxes an int.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SonKonsinyeHarEvrakNo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SonKonsinyeHarEvrakNo(string evrakSeri, int cins, int tip, int evrakTip, int depoNo) {
            // cins comes before tip here, the reverse of SonIrsaliyeEvrakNo, and depoNo goes last
            // as an int. Both are ints, so a swap compiles.
            object[] results = this.Invoke("SonKonsinyeHarEvrakNo", new object[] {
                        evrakSeri,
                        cins,
                        tip,
                        evrakTip,
                        depoNo});
            // This unboxes an int.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SonKonsinyeHarEvrakSeri", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SonKonsinyeHarEvrakSeri(string depoNo, int cins, int tip, int evrakTip) {
            // The depot goes as a string first, then cins, tip and evrakTip as ints.
            object[] results = this.Invoke("SonKonsinyeHarEvrakSeri", new object[] {
                        depoNo,
                        cins,
                        tip,
                        evrakTip});
            // The string reply is returned.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SonProformaEvrakNo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SonProformaEvrakNo(string evrakSeri, int tip, int cins) {
            // The series goes first, then tip and cins, in that order.
            object[] results = this.Invoke("SonProformaEvrakNo", new object[] {
                        evrakSeri,
                        tip,
                        cins});
            // This unboxes an int.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SonProformaEvrakSeri", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SonProformaEvrakSeri(string kullaniciVarsayilanDepoNo, int tip, int cins) {
            // The default depot goes first, then tip and cins.
            object[] results = this.Invoke("SonProformaEvrakSeri", new object[] {
                        kullaniciVarsayilanDepoNo,
                        tip,
                        cins});
            // The string reply is returned.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SonSiparisEvrakNo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SonSiparisEvrakNo(string evrakSeri, int tip, int cins) {
            // The series goes first, then tip and cins.
            object[] results = this.Invoke("SonSiparisEvrakNo", new object[] {
                        evrakSeri,
                        tip,
                        cins});
            // This unboxes an int.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SonSiparisEvrakSeri", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SonSiparisEvrakSeri(string kullaniciVarsayilanDepoNo, int tip, int cins) {
            // The default depot goes first, then tip and cins.
            object[] results = this.Invoke("SonSiparisEvrakSeri", new object[] {
                        kullaniciVarsayilanDepoNo,
                        tip,
                        cins});
            // The string reply is returned.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SonStokHarEvrakNo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SonStokHarEvrakNo(string evrakSeri, int cins, int tip, int evrakTip, int depoNo) {
            // Series, then cins, tip and evrakTip, then depoNo as an int.
            object[] results = this.Invoke("SonStokHarEvrakNo", new object[] {
                        evrakSeri,
                        cins,
                        tip,
                        evrakTip,
                        depoNo});
            // This unboxes an int.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SonStokHarEvrakNoAdresYerlesim", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SonStokHarEvrakNoAdresYerlesim(string evrakSeri, int cins, int tip, int evrakTip, int depoNo) {
            // This has the same cins-first shape as SonStokHarEvrakNo.
            object[] results = this.Invoke("SonStokHarEvrakNoAdresYerlesim", new object[] {
                        evrakSeri,
                        cins,
                        tip,
                        evrakTip,
                        depoNo});
            // This unboxes an int.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SonStokHarEvrakNoDeposuz", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SonStokHarEvrakNoDeposuz(string evrakSeri, int cins, int tip, int evrakTip) {
            // This is SonStokHarEvrakNo without the depot.
            object[] results = this.Invoke("SonStokHarEvrakNoDeposuz", new object[] {
                        evrakSeri,
                        cins,
                        tip,
                        evrakTip});
            // This unboxes an int.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SonStokHarEvrakNoEvrakTip", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SonStokHarEvrakNoEvrakTip(string evrakSeri, int evrakTip) {
            // The series goes first, then evrakTip as an int.
            object[] results = this.Invoke("SonStokHarEvrakNoEvrakTip", new object[] {
                        evrakSeri,
                        evrakTip});
            // This unboxes an int.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SonStokHarEvrakSeri", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SonStokHarEvrakSeri(string depoNo, int cins, int tip, int evrakTip) {
            // The depot goes as a string, then cins, tip and evrakTip as ints.
            object[] results = this.Invoke("SonStokHarEvrakSeri", new object[] {
                        depoNo,
                        cins,
                        tip,
                        evrakTip});
            // The string reply is returned.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SonStokHarEvrakSeriDeposuz", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SonStokHarEvrakSeriDeposuz(int cins, int tip, int evrakTip) {
            // Only the three ints are sent, cins first.
            object[] results = this.Invoke("SonStokHarEvrakSeriDeposuz", new object[] {
                        cins,
                        tip,
                        evrakTip});
            // The string reply is returned.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SonTahsilatEvrakNo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SonTahsilatEvrakNo(string evrakSeri, int deger2) {
            // The series goes as a string and deger2 as an int.
            object[] results = this.Invoke("SonTahsilatEvrakNo", new object[] {
                        evrakSeri,
                        deger2});
            // This unboxes an int.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SonUniqueEtiketEvrakNo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SonUniqueEtiketEvrakNo(string evrakSeri) {
            // The series goes alone.
            object[] results = this.Invoke("SonUniqueEtiketEvrakNo", new object[] {
                        evrakSeri});
            // This unboxes an int.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SorumlulukMerkezleri", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SorumlulukMerkezleri() {
            // There are no arguments, so new object[0] is sent.
            object[] results = this.Invoke("SorumlulukMerkezleri", new object[0]);
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/sqlCalistir", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool sqlCalistir(string kullaniciAdi, string sifre, string sql) {
            // The user, password and SQL text go as strings.
            object[] results = this.Invoke("sqlCalistir", new object[] {
                        kullaniciAdi,
                        sifre,
                        sql});
            // This unboxes the bool reply.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/stokAdiNe", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string stokAdiNe(string stokKodu) {
            // The stock code goes alone.
            object[] results = this.Invoke("stokAdiNe", new object[] {
                        stokKodu});
            // The string reply is returned.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokAramasiYap", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet StokAramasiYap(string stokKodu, string stokAdi) {
            // The stock code and name go as strings.
            object[] results = this.Invoke("StokAramasiYap", new object[] {
                        stokKodu,
                        stokAdi});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/stokBarkodNe", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string stokBarkodNe(string stokKodu) {
            // The stock code goes alone.
            object[] results = this.Invoke("stokBarkodNe", new object[] {
                        stokKodu});
            // The string reply is returned.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/stokBarkodNeBedenNumarasi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string stokBarkodNeBedenNumarasi(string STOKKODU, string BEDENNUMARASIORJ) {
            // STOKKODU and BEDENNUMARASIORJ go under upper-case element names.
            object[] results = this.Invoke("stokBarkodNeBedenNumarasi", new object[] {
                        STOKKODU,
                        BEDENNUMARASIORJ});
            // The string reply is returned.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokBedeniEvraktaVarmi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] StokBedeniEvraktaVarmi(string evrakSeri, string evrakSira, int deger3, int deger4, int deger5, string stokKodu, string bedenNumarasi) {
            // Series, sequence, three ints, then stock and size.
            object[] results = this.Invoke("StokBedeniEvraktaVarmi", new object[] {
                        evrakSeri,
                        evrakSira,
                        deger3,
                        deger4,
                        deger5,
                        stokKodu,
                        bedenNumarasi});
            // This returns a string array.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokBedenListesi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet StokBedenListesi(string stokKodu) {
            // The stock code goes alone.
            object[] results = this.Invoke("StokBedenListesi", new object[] {
                        stokKodu});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/stokBirimFiyatiHesaplayarakBul", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string stokBirimFiyatiHesaplayarakBul(string stokKoduEtiket, string depoNo) {
            // The stock code and depot go as strings.
            object[] results = this.Invoke("stokBirimFiyatiHesaplayarakBul", new object[] {
                        stokKoduEtiket,
                        depoNo});
            // The price comes back as a string, not a number.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/stokBirimFiyatiNe", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string stokBirimFiyatiNe(string stokKoduEtiket, string depoNo, string birimFiyatBirimNoParametresi) {
            // The stock code, depot and unit setting go as three strings.
            object[] results = this.Invoke("stokBirimFiyatiNe", new object[] {
                        stokKoduEtiket,
                        depoNo,
                        birimFiyatBirimNoParametresi});
            // The string reply is returned.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/stokBirimNe", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string stokBirimNe(string stokKodu) {
            // The stock code goes alone.
            object[] results = this.Invoke("stokBirimNe", new object[] {
                        stokKodu});
            // The string reply is returned.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokCikabilirmiIhracatKayitli", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool StokCikabilirmiIhracatKayitli(string stokKodu) {
            // The stock code goes alone.
            object[] results = this.Invoke("StokCikabilirmiIhracatKayitli", new object[] {
                        stokKodu});
            // This unboxes the bool reply.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokDahaOnceSatilmismi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool StokDahaOnceSatilmismi(string deger1, string deger2, string stokKodu, string musteriKodu) {
            // Four strings go out, with stock and customer last.
            object[] results = this.Invoke("StokDahaOnceSatilmismi", new object[] {
                        deger1,
                        deger2,
                        stokKodu,
                        musteriKodu});
            // This unboxes the bool reply.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokDepoBazliPasifVeMalKabulDursunMu", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool StokDepoBazliPasifVeMalKabulDursunMu(string stokKodu, string depoNo) {
            // The stock code and depot go as strings.
            object[] results = this.Invoke("StokDepoBazliPasifVeMalKabulDursunMu", new object[] {
                        stokKodu,
                        depoNo});
            // This unboxes the bool reply.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokDepoBazliPasifVeSatisDursunMu", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool StokDepoBazliPasifVeSatisDursunMu(string stokKodu, string depoNo) {
            // This takes the same pair of strings.
            object[] results = this.Invoke("StokDepoBazliPasifVeSatisDursunMu", new object[] {
                        stokKodu,
                        depoNo});
            // This unboxes the bool reply.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokDepoBazliPasifVeSiparisDursunMu", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool StokDepoBazliPasifVeSiparisDursunMu(string stokKodu, string depoNo) {
            // This takes the same pair of strings.
            object[] results = this.Invoke("StokDepoBazliPasifVeSiparisDursunMu", new object[] {
                        stokKodu,
                        depoNo});
            // This unboxes the bool reply.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokDetayTakip", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int StokDetayTakip(string kullaniciAdi, string sifre, string stokKodu) {
            // The user, password and stock code are sent.
            object[] results = this.Invoke("StokDetayTakip", new object[] {
                        kullaniciAdi,
                        sifre,
                        stokKodu});
            // The int compares with Terminal_StokDetayTakip only after an explicit cast, such as
            // (Terminal_StokDetayTakip)value.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokDinamikDepo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet StokDinamikDepo(string stokKodu, string partiKodu, int lotNo, string seriNumarasi, string depoNo) {
            // Stock, parti, an int lot, serial and depot are sent.
            object[] results = this.Invoke("StokDinamikDepo", new object[] {
                        stokKodu,
                        partiKodu,
                        lotNo,
                        seriNumarasi,
                        depoNo});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokDinamikDepoAdresKodunaGöre", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet StokDinamikDepoAdresKodunaGöre(string stokKodu, string partiKodu, int lotNo, string seriNumarasi, string depoNo, string adresKodu) {
            // These are StokDinamikDepo's five values plus the address. The ö in the method name
            // must match the string passed to Invoke.
            object[] results = this.Invoke("StokDinamikDepoAdresKodunaGöre", new object[] {
                        stokKodu,
                        partiKodu,
                        lotNo,
                        seriNumarasi,
                        depoNo,
                        adresKodu});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokDinamikDepoAdresteNelerVar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet StokDinamikDepoAdresteNelerVar(string adresKodu, string depoNo) {
            // The address goes first, then the depot.
            object[] results = this.Invoke("StokDinamikDepoAdresteNelerVar", new object[] {
                        adresKodu,
                        depoNo});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokDinamikDepoAdresteNelerVarFiltreli", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet StokDinamikDepoAdresteNelerVarFiltreli(string depoNo, string kosul) {
            // The depot and a condition string are sent.
            object[] results = this.Invoke("StokDinamikDepoAdresteNelerVarFiltreli", new object[] {
                        depoNo,
                        kosul});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokDinamikDepoAdresteNelerVarKimulatif", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet StokDinamikDepoAdresteNelerVarKimulatif(string adresKodu, string depoNo) {
            // The address goes first, then the depot.
            object[] results = this.Invoke("StokDinamikDepoAdresteNelerVarKimulatif", new object[] {
                        adresKodu,
                        depoNo});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokDinamikDepoEvrakDetay", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet StokDinamikDepoEvrakDetay(string evrakSeri, string evrakSira, string evrakTipi, string normalIade, string girisCikisTipi) {
            // Five strings go out, and normalIade is text here.
            object[] results = this.Invoke("StokDinamikDepoEvrakDetay", new object[] {
                        evrakSeri,
                        evrakSira,
                        evrakTipi,
                        normalIade,
                        girisCikisTipi});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokDinamikDepoEvrakDetaySatirBazli", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet StokDinamikDepoEvrakDetaySatirBazli(string evrakSeri, string evrakSira, string evrakTipi, string normalIade, string girisCikisTipi, string stokKodu) {
            // These are the five strings plus stokKodu.
            object[] results = this.Invoke("StokDinamikDepoEvrakDetaySatirBazli", new object[] {
                        evrakSeri,
                        evrakSira,
                        evrakTipi,
                        normalIade,
                        girisCikisTipi,
                        stokKodu});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokDinamikDepoHangiAdreslerde", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet StokDinamikDepoHangiAdreslerde(string dinamikDepoStokKodu, string depoNo) {
            // The stock goes first, then the depot.
            object[] results = this.Invoke("StokDinamikDepoHangiAdreslerde", new object[] {
                        dinamikDepoStokKodu,
                        depoNo});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokDinamikDepoHangiAdreslerdeKimulatif", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet StokDinamikDepoHangiAdreslerdeKimulatif(string dinamikDepoStokKodu, string depoNo) {
            // This takes the same two strings.
            object[] results = this.Invoke("StokDinamikDepoHangiAdreslerdeKimulatif", new object[] {
                        dinamikDepoStokKodu,
                        depoNo});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokDinamikDepoHangiAdreslerdeStokKoduAdresKodu", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet StokDinamikDepoHangiAdreslerdeStokKoduAdresKodu(string dinamikDepoStokKodu, string dinamikDepoAdresKodu, string depoNo) {
            // Stock, address and depot are sent.
            object[] results = this.Invoke("StokDinamikDepoHangiAdreslerdeStokKoduAdresKodu", new object[] {
                        dinamikDepoStokKodu,
                        dinamikDepoAdresKodu,
                        depoNo});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokEvraktaVarmi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] StokEvraktaVarmi(string evrakSeri, string evrakSira, int deger3, int deger4, int deger5, string stokKodu) {
            // Series, sequence, three ints, then stock.
            object[] results = this.Invoke("StokEvraktaVarmi", new object[] {
                        evrakSeri,
                        evrakSira,
                        deger3,
                        deger4,
                        deger5,
                        stokKodu});
            // This returns a string array.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/stokFiyatiDegisiklikTarihi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.DateTime stokFiyatiDegisiklikTarihi(string stokKoduEtiket, string depoNo) {
            // The stock code and depot go as strings.
            object[] results = this.Invoke("stokFiyatiDegisiklikTarihi", new object[] {
                        stokKoduEtiket,
                        depoNo});
            // This unboxes a DateTime.
            return ((System.DateTime)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/stokFiyatiNe", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string stokFiyatiNe(string stokKoduEtiket, string depoNo) {
            // The stock code and depot go as strings.
            object[] results = this.Invoke("stokFiyatiNe", new object[] {
                        stokKoduEtiket,
                        depoNo});
            // The string reply is returned.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokGetir", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet StokGetir(string stokKodu) {
            // The stock code goes alone.
            object[] results = this.Invoke("StokGetir", new object[] {
                        stokKodu});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokHacim", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double StokHacim(string stokKodu) {
            // The stock code goes alone.
            object[] results = this.Invoke("StokHacim", new object[] {
                        stokKodu});
            // This unboxes a double.
            return ((double)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokHangiBolgedeBulunabilir", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string StokHangiBolgedeBulunabilir(string stokKodu, string kolonNo) {
            // The stock code and a column number go as strings.
            object[] results = this.Invoke("StokHangiBolgedeBulunabilir", new object[] {
                        stokKodu,
                        kolonNo});
            // The string reply is returned.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokHangiBolgedeBulunabilirPartiLot", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string StokHangiBolgedeBulunabilirPartiLot(string stokKodu, string partiKodu, string kolonNo, string BOLGEILISKITABLOSU) {
            // Stock, parti, column and table name go as strings.
            object[] results = this.Invoke("StokHangiBolgedeBulunabilirPartiLot", new object[] {
                        stokKodu,
                        partiKodu,
                        kolonNo,
                        BOLGEILISKITABLOSU});
            // The string reply is returned.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/stokHarekettenSatirNoBul", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int stokHarekettenSatirNoBul(string sthGuid) {
            // The movement GUID goes alone.
            object[] results = this.Invoke("stokHarekettenSatirNoBul", new object[] {
                        sthGuid});
            // This unboxes an int.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokHarEvrakNoKullanilmismiCariDisinda", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool StokHarEvrakNoKullanilmismiCariDisinda(string evrakSeri, string evrakSira, int cins, int tip, int evrakTip, string musteriKodu) {
            // Series and sequence, then cins, tip and evrakTip, then the customer.
            object[] results = this.Invoke("StokHarEvrakNoKullanilmismiCariDisinda", new object[] {
                        evrakSeri,
                        evrakSira,
                        cins,
                        tip,
                        evrakTip,
                        musteriKodu});
            // This unboxes the bool reply.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokHarEvrakSatirNo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int StokHarEvrakSatirNo(string kullaniciAdi, string sifre, string evrakSeri, int evrakSira, int tip, int cins, int evrakTip, int normalIade) {
            // The credentials and series, then five ints, with tip before cins.
            object[] results = this.Invoke("StokHarEvrakSatirNo", new object[] {
                        kullaniciAdi,
                        sifre,
                        evrakSeri,
                        evrakSira,
                        tip,
                        cins,
                        evrakTip,
                        normalIade});
            // This unboxes an int.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokHarEvrakSatirNoAdresYerlesim", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int StokHarEvrakSatirNoAdresYerlesim(string kullaniciAdi, string sifre, string evrakSeri, int EVRAKSIRA, int gelen_sth_tip, int gelen_sth_cins, int evrakTip, int normalIade) {
            // This has the same shape, with gelen_-named elements.
            object[] results = this.Invoke("StokHarEvrakSatirNoAdresYerlesim", new object[] {
                        kullaniciAdi,
                        sifre,
                        evrakSeri,
                        EVRAKSIRA,
                        gelen_sth_tip,
                        gelen_sth_cins,
                        evrakTip,
                        normalIade});
            // This unboxes an int.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokHarGetir", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet StokHarGetir(string evrakSeri, string evrakSira, string tipi, string cinsi, int evrakTip, int normalIade) {
            // tipi and cinsi go as text, and evrakTip and normalIade as ints.
            object[] results = this.Invoke("StokHarGetir", new object[] {
                        evrakSeri,
                        evrakSira,
                        tipi,
                        cinsi,
                        evrakTip,
                        normalIade});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokHarGetirNakliye", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet StokHarGetirNakliye(string evrakSeri, string evrakSira, string tipi, string cinsi, int evrakTip, int normalIade) {
            // This has the same shape as StokHarGetir.
            object[] results = this.Invoke("StokHarGetirNakliye", new object[] {
                        evrakSeri,
                        evrakSira,
                        tipi,
                        cinsi,
                        evrakTip,
                        normalIade});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokHarGetirSatirBilgileri", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet StokHarGetirSatirBilgileri(string _EvrakSeri, string _EvrakSira, string _Tipi, string _Cinsi, int _EvrakTipi, int _NormalIade, string _StokKodu) {
            // This is StokHarGetir's shape plus the stock code, with underscore element names.
            object[] results = this.Invoke("StokHarGetirSatirBilgileri", new object[] {
                        _EvrakSeri,
                        _EvrakSira,
                        _Tipi,
                        _Cinsi,
                        _EvrakTipi,
                        _NormalIade,
                        _StokKodu});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokHarGetirVirman", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet StokHarGetirVirman(string evrakSeri, string evrakSira) {
            // The series and sequence go as strings.
            object[] results = this.Invoke("StokHarGetirVirman", new object[] {
                        evrakSeri,
                        evrakSira});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokHarMiktarToplam", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double StokHarMiktarToplam(string kullaniciAdi, string sifre, string evrakSeri, string evrakSira, int tip, int cins, int evrakTip, int normalIade, string stokKodu, string deger10) {
            // Ten values go out; evrakSira is a string here.
            object[] results = this.Invoke("StokHarMiktarToplam", new object[] {
                        kullaniciAdi,
                        sifre,
                        evrakSeri,
                        evrakSira,
                        tip,
                        cins,
                        evrakTip,
                        normalIade,
                        stokKodu,
                        deger10});
            // This unboxes a double.
            return ((double)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokKartiAc", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool StokKartiAc(string stokKodu, string stokAdi, string birim, int takipTipi, string barkod, double toptanKDV, double perakendeKDV) {
            // Seven values go out: a takipTipi int and two double tax rates.
            object[] results = this.Invoke("StokKartiAc", new object[] {
                        stokKodu,
                        stokAdi,
                        birim,
                        takipTipi,
                        barkod,
                        toptanKDV,
                        perakendeKDV});
            // This unboxes the bool reply.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokKartiVarmi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool StokKartiVarmi(string stokKodu) {
            // The stock code goes alone.
            object[] results = this.Invoke("StokKartiVarmi", new object[] {
                        stokKodu});
            // This unboxes the bool reply.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/stokKolonOku", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string stokKolonOku(string stokKodu, string kolonAdi) {
            // The stock code and column name go as strings.
            object[] results = this.Invoke("stokKolonOku", new object[] {
                        stokKodu,
                        kolonAdi});
            // The string reply is returned.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokPartiLotKartiVarmi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool StokPartiLotKartiVarmi(string stokKodu, string partiKodu, int lotNo) {
            // The stock and parti go as strings, then an int lot.
            object[] results = this.Invoke("StokPartiLotKartiVarmi", new object[] {
                        stokKodu,
                        partiKodu,
                        lotNo});
            // This unboxes the bool reply.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokReyonlari", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet StokReyonlari() {
            // There are no arguments, so new object[0] is sent.
            object[] results = this.Invoke("StokReyonlari", new object[0]);
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokRezervasyonEvrakSira", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int StokRezervasyonEvrakSira(string evrakSeri) {
            // The series goes alone.
            object[] results = this.Invoke("StokRezervasyonEvrakSira", new object[] {
                        evrakSeri});
            // This unboxes an int.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokRezervasyonGetir", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet StokRezervasyonGetir(string evrakSeri, string evrakSira) {
            // The series and sequence go as strings.
            object[] results = this.Invoke("StokRezervasyonGetir", new object[] {
                        evrakSeri,
                        evrakSira});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokRezervasyonKaydet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool StokRezervasyonKaydet(string kullaniciAdi, string sifre, string evrakSeri, int evrakSatirNo, int depoNo, string adres, string stokKodu, string partiKodu, int lot, string musteriKodu, double miktar, int uniqueEtiketNo, int deger13) {
            // Thirteen values go out, with miktar as a double.
            object[] results = this.Invoke("StokRezervasyonKaydet", new object[] {
                        kullaniciAdi,
                        sifre,
                        evrakSeri,
                        evrakSatirNo,
                        depoNo,
                        adres,
                        stokKodu,
                        partiKodu,
                        lot,
                        musteriKodu,
                        miktar,
                        uniqueEtiketNo,
                        deger13});
            // This unboxes the bool reply.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokRezervasyonListesi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet StokRezervasyonListesi(string musteriKodu, System.DateTime baslangic, System.DateTime bitis, int depoNo, string deger5, string deger6) {
            // This has the same shape as PaletTanimlamaListesi.
            object[] results = this.Invoke("StokRezervasyonListesi", new object[] {
                        musteriKodu,
                        baslangic,
                        bitis,
                        depoNo,
                        deger5,
                        deger6});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokRezervasyonMiktariToplamStok", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double StokRezervasyonMiktariToplamStok(string stokKodu, int depoNo) {
            // The stock goes as a string and the depot as an int.
            object[] results = this.Invoke("StokRezervasyonMiktariToplamStok", new object[] {
                        stokKodu,
                        depoNo});
            // This unboxes a double.
            return ((double)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokRezervasyonMiktariToplamStokPartiLot", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double StokRezervasyonMiktariToplamStokPartiLot(string stokKodu, string partiKodu, int uLotNo, int depoNo) {
            // Stock, parti, lot and depot, with the lot named uLotNo.
            object[] results = this.Invoke("StokRezervasyonMiktariToplamStokPartiLot", new object[] {
                        stokKodu,
                        partiKodu,
                        uLotNo,
                        depoNo});
            // This unboxes a double.
            return ((double)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokRezervasyonMusterisiBarkodTek", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string StokRezervasyonMusterisiBarkodTek(string uniqueEtiketBarkodu) {
            // The label barcode goes alone.
            object[] results = this.Invoke("StokRezervasyonMusterisiBarkodTek", new object[] {
                        uniqueEtiketBarkodu});
            // The string reply is returned.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokRezervasyonuVarmi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool StokRezervasyonuVarmi(int depoNo, string deger2, string stokKodu, string deger4, int deger5, string musteriKodu, int deger7) {
            // An int depot goes first, then a mix of strings and ints.
            object[] results = this.Invoke("StokRezervasyonuVarmi", new object[] {
                        depoNo,
                        deger2,
                        stokKodu,
                        deger4,
                        deger5,
                        musteriKodu,
                        deger7});
            // This unboxes the bool reply.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokSatisFiyati", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double StokSatisFiyati(string stokKodu, string depoKodu, int FiyatListeNo) {
            // Stock, depot as a string, then the list number as an int.
            object[] results = this.Invoke("StokSatisFiyati", new object[] {
                        stokKodu,
                        depoKodu,
                        FiyatListeNo});
            // This unboxes a double.
            return ((double)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokSon10AlisSatisFiyati", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet StokSon10AlisSatisFiyati(string sth_stok_kod) {
            // The stock code goes under the element name sth_stok_kod.
            object[] results = this.Invoke("StokSon10AlisSatisFiyati", new object[] {
                        sth_stok_kod});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/stokTedarikcisiKim", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string stokTedarikcisiKim(string musteriKodu) {
            // This sends musteriKodu alone. The ServiceMikro method of the same name takes a
            // connection string and a barcode.
            object[] results = this.Invoke("stokTedarikcisiKim", new object[] {
                        musteriKodu});
            // The string reply is returned.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/stokTedarikcisiKimDepoBazli", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string stokTedarikcisiKimDepoBazli(string musteriKodu, string depoNo) {
            // The customer goes first, then the depot.
            object[] results = this.Invoke("stokTedarikcisiKimDepoBazli", new object[] {
                        musteriKodu,
                        depoNo});
            // The string reply is returned.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/stokYerliUretimMi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool stokYerliUretimMi(string stokKoduEtiket) {
            // The stock code goes alone.
            object[] results = this.Invoke("stokYerliUretimMi", new object[] {
                        stokKoduEtiket});
            // This unboxes the bool reply.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/TedarikciFifoBilgileri", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet TedarikciFifoBilgileri(string stokKodu, string depoNo) {
            // The stock and depot go as strings.
            object[] results = this.Invoke("TedarikciFifoBilgileri", new object[] {
                        stokKodu,
                        depoNo});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/TerminalLisansiVarmi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool TerminalLisansiVarmi(string terminalNo) {
            // The terminal number goes as a string.
            object[] results = this.Invoke("TerminalLisansiVarmi", new object[] {
                        terminalNo});
            // This unboxes the bool reply.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/TuketiciAramasiYap", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet TuketiciAramasiYap(string cariKodu, string unvan) {
            // The account code and title go as strings.
            object[] results = this.Invoke("TuketiciAramasiYap", new object[] {
                        cariKodu,
                        unvan});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UniqueEtiketAdrestekiMiktar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] UniqueEtiketAdrestekiMiktar(string uniqueEtiketBarkodu, string depoNo, string adresKodu) {
            // Barcode, depot and address go as strings.
            object[] results = this.Invoke("UniqueEtiketAdrestekiMiktar", new object[] {
                        uniqueEtiketBarkodu,
                        depoNo,
                        adresKodu});
            // This returns a string array.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UniqueEtiketAdrestekiMiktarListesi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] UniqueEtiketAdrestekiMiktarListesi(string uniqueEtiketBarkodu, string depoNo) {
            // The barcode goes first, then the depot.
            object[] results = this.Invoke("UniqueEtiketAdrestekiMiktarListesi", new object[] {
                        uniqueEtiketBarkodu,
                        depoNo});
            // This returns a string array.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UniqueEtiketDepodaHangiAdreslerde", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] UniqueEtiketDepodaHangiAdreslerde(string uniqueEtiketBarkodu, string depoNo) {
            // The barcode goes first, then the depot.
            object[] results = this.Invoke("UniqueEtiketDepodaHangiAdreslerde", new object[] {
                        uniqueEtiketBarkodu,
                        depoNo});
            // This returns a string array.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UniqueEtiketEvraktaDahaOnceOkutulmusmu", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UniqueEtiketEvraktaDahaOnceOkutulmusmu(string uniqueEtiketBarkodu, string evrakSeri, string evrakSira, string evrakTipi, string girisCikisTipi, string depoNo, string adresKodu) {
            // Seven strings go out, with the address last.
            object[] results = this.Invoke("UniqueEtiketEvraktaDahaOnceOkutulmusmu", new object[] {
                        uniqueEtiketBarkodu,
                        evrakSeri,
                        evrakSira,
                        evrakTipi,
                        girisCikisTipi,
                        depoNo,
                        adresKodu});
            // This unboxes the bool reply.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UniqueEtiketKaydet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UniqueEtiketKaydet(string kullaniciAdi, string terminalNo, string islem, int id, string etiketBarkod, string btwId, string evrakSeri, int evrakSira, string stokKodu, string stokAdi, string stokYabanciIsmi, string stokKisaIsmi, string isEmriNo, string partiKodu, int lotNo, string markaKodu, int kutuMiktari, string ozelKod3, string ozelKod4, string ozelKod5, string ozelKod6, string ozelKod7, string ozelKod8, string ozelKod9, string ozelKod10, string musteriKodu, string unvan, int depoKodu, int yazdirildimi, int yazdirmaSayisi, string ambalajSekli) {
            // Thirty-one values go out. id, evrakSira, lotNo, kutuMiktari, depoKodu, yazdirildimi
            // and yazdirmaSayisi are ints; the rest are strings.
            object[] results = this.Invoke("UniqueEtiketKaydet", new object[] {
                        kullaniciAdi,
                        terminalNo,
                        islem,
                        id,
                        etiketBarkod,
                        btwId,
                        evrakSeri,
                        evrakSira,
                        stokKodu,
                        stokAdi,
                        stokYabanciIsmi,
                        stokKisaIsmi,
                        isEmriNo,
                        partiKodu,
                        lotNo,
                        markaKodu,
                        kutuMiktari,
                        ozelKod3,
                        ozelKod4,
                        ozelKod5,
                        ozelKod6,
                        ozelKod7,
                        ozelKod8,
                        ozelKod9,
                        ozelKod10,
                        musteriKodu,
                        unvan,
                        depoKodu,
                        yazdirildimi,
                        yazdirmaSayisi,
                        ambalajSekli});
            // This unboxes the bool reply.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/uniqueEtikettenBarkodBul", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string uniqueEtikettenBarkodBul(string stokKoduYadaBarkodu, int depoNo) {
            // The code-or-barcode goes as a string and the depot as an int.
            object[] results = this.Invoke("uniqueEtikettenBarkodBul", new object[] {
                        stokKoduYadaBarkodu,
                        depoNo});
            // The string reply is returned.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UretimKaydiSil", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UretimKaydiSil(string barkod) {
            // This is a void call with the barcode alone; only exceptions report failure.
            this.Invoke("UretimKaydiSil", new object[] {
                        barkod});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UretimKaydiVarmi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UretimKaydiVarmi(string uniqueEtiketBarkodu) {
            // The label barcode goes alone.
            object[] results = this.Invoke("UretimKaydiVarmi", new object[] {
                        uniqueEtiketBarkodu});
            // This unboxes an int.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UretimLisansiVarmi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UretimLisansiVarmi() {
            // There are no arguments, so new object[0] is sent.
            object[] results = this.Invoke("UretimLisansiVarmi", new object[0]);
            // The reply is a string, not a bool.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UretimMalzemePlanGetirSevkEdilmeyenler", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet UretimMalzemePlanGetirSevkEdilmeyenler(string isEmriNo, string kaynakDepo) {
            // The work order and the source depot go as strings.
            object[] results = this.Invoke("UretimMalzemePlanGetirSevkEdilmeyenler", new object[] {
                        isEmriNo,
                        kaynakDepo});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UretimSiparisStokKalanMiktar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] UretimSiparisStokKalanMiktar(string isEmriNo, string kaynakDepo, string evrStokKodu) {
            // Work order, source depot and stock go as strings.
            object[] results = this.Invoke("UretimSiparisStokKalanMiktar", new object[] {
                        isEmriNo,
                        kaynakDepo,
                        evrStokKodu});
            // This returns a string array.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UretimSonuKaydet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UretimSonuKaydet(string evrakSeri, int evrakSira, string tipId, string okutulanIsEmriNo, string barkodNo, string barkodTek, string stokKodu, string partiKodu, int lotNo, double miktar, int depoNo, System.DateTime kayitZamani, int deger13, int kullaniciAdi, int terminalNo, string URETIMTIPI) {
            // Sixteen values go out; kullaniciAdi and terminalNo are ints here.
            object[] results = this.Invoke("UretimSonuKaydet", new object[] {
                        evrakSeri,
                        evrakSira,
                        tipId,
                        okutulanIsEmriNo,
                        barkodNo,
                        barkodTek,
                        stokKodu,
                        partiKodu,
                        lotNo,
                        miktar,
                        depoNo,
                        kayitZamani,
                        deger13,
                        kullaniciAdi,
                        terminalNo,
                        URETIMTIPI});
            // This unboxes the bool reply.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UrunRecetesi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet UrunRecetesi(string kullaniciAdi, string sifre, string stokKodu) {
            // The credentials and stock code are sent.
            object[] results = this.Invoke("UrunRecetesi", new object[] {
                        kullaniciAdi,
                        sifre,
                        stokKodu});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UrunRecetesiTuketimMiktar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double UrunRecetesiTuketimMiktar(string kullaniciAdi, string sifre, string stokKodu, string stokKodu2) {
            // The credentials and two stock codes are sent.
            object[] results = this.Invoke("UrunRecetesiTuketimMiktar", new object[] {
                        kullaniciAdi,
                        sifre,
                        stokKodu,
                        stokKodu2});
            // This unboxes a double.
            return ((double)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UrunRecetesiVarmi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UrunRecetesiVarmi(string kullaniciAdi, string sifre, string stokKodu) {
            // The credentials and stock code are sent.
            object[] results = this.Invoke("UrunRecetesiVarmi", new object[] {
                        kullaniciAdi,
                        sifre,
                        stokKodu});
            // This unboxes the bool reply.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UrunSetmi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UrunSetmi(string kullaniciAdi, string sifre, string stokKodu) {
            // The credentials and stock code are sent.
            object[] results = this.Invoke("UrunSetmi", new object[] {
                        kullaniciAdi,
                        sifre,
                        stokKodu});
            // This unboxes the bool reply.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UrunSetMiktari", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double UrunSetMiktari(string kullaniciAdi, string sifre, string stokKodu) {
            // The credentials and stock code are sent.
            object[] results = this.Invoke("UrunSetMiktari", new object[] {
                        kullaniciAdi,
                        sifre,
                        stokKodu});
            // This unboxes a double.
            return ((double)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VeriTabaniAdi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string VeriTabaniAdi() {
            // This sends an empty array. The method differs from veriTabaniAdi only in case, and
            // each has its own SOAP action.
            object[] results = this.Invoke("VeriTabaniAdi", new object[0]);
            // The string reply is returned.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/veriTabaniAdi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string veriTabaniAdi() {
            // This sends an empty array under the lower-case operation name.
            object[] results = this.Invoke("veriTabaniAdi", new object[0]);
            // The string reply is returned.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/WebServiceVersion", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int WebServiceVersion() {
            // There are no arguments, so new object[0] is sent.
            object[] results = this.Invoke("WebServiceVersion", new object[0]);
            // This unboxes an int.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/YazicilariListele", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet YazicilariListele(string depoNo, string tipi) {
            // The depot and type go as strings.
            object[] results = this.Invoke("YazicilariListele", new object[] {
                        depoNo,
                        tipi});
            // The DataSet is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/YeniMesajVarmi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int YeniMesajVarmi(string kullaniciAdi) {
            // The user name goes alone.
            object[] results = this.Invoke("YeniMesajVarmi", new object[] {
                        kullaniciAdi});
            // This unboxes an int.
            return ((int)(results[0]));
        }
    }
}
