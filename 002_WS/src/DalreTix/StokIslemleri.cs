// StokIslemleri is missing from the sources; written from its callers, it reads the item card
// (TBLSTSABIT) of the hareket database.
namespace DalreTix
{
    public class StokIslemleri
    {
        /// <summary>
        /// Base units in one of the item's second unit (PAYDA_1/PAY_1, for example 12 for a case
        /// of 12); 1 when the card gives no ratio.
        /// </summary>
        public decimal StokCevrimDegeri(string stokKodu)
        {
            string pay = Islemler.stokKartindanBul(stokKodu, "PAY_1");
            string payda = Islemler.stokKartindanBul(stokKodu, "PAYDA_1");
            if (pay == "" || payda == "" || decimal.Parse(pay) == 0 || decimal.Parse(payda) == 0)
                return 1;
            return decimal.Parse(payda) / decimal.Parse(pay);
        }

        public string StokAdiNe(string stokKodu)
        {
            return Islemler.stokKartindanBul(stokKodu, "STOK_ADI");
        }
    }
}
