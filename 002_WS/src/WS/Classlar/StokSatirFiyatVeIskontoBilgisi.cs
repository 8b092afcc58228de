/*
 * Holds nine double values for one record, each kept in a private field behind a plain get/set
 * property, with a constructor that starts them all at zero.
 */
namespace WS.Classlar
{
    public class StokSatirFiyatVeIskontoBilgisi
    {
        #region Private Nesneler 

        private double _sth_birimfiyat;
        /// <summary>
        /// Stored independently of _sth_birimfiyat and _sth_miktar; nothing in this class computes
        /// it from them or checks it against them.
        /// </summary>
        private double _sth_tutar;
        private double _sth_miktar;
        /// <summary>
        /// The six iskonto fields are separate values with no range or ordering enforced, so any
        /// double, including a negative one, is accepted.
        /// </summary>
        private double _sth_iskonto1;
        private double _sth_iskonto2;
        private double _sth_iskonto3;
        private double _sth_iskonto4;
        private double _sth_iskonto5;
        private double _sth_iskonto6;
        

        #endregion

        #region Public Nesneler

        /// <summary>
        /// Each property passes straight through to its own backing field, so setting one never
        /// changes another.
        /// </summary>
        public double sth_birimfiyat { get => _sth_birimfiyat; set => _sth_birimfiyat = value; }
        public double sth_tutar { get => _sth_tutar; set => _sth_tutar = value; }
        public double sth_miktar { get => _sth_miktar; set => _sth_miktar = value; }
        public double sth_iskonto1 { get => _sth_iskonto1; set => _sth_iskonto1 = value; }
        public double sth_iskonto2 { get => _sth_iskonto2; set => _sth_iskonto2 = value; }
        public double sth_iskonto3 { get => _sth_iskonto3; set => _sth_iskonto3 = value; }
        public double sth_iskonto4 { get => _sth_iskonto4; set => _sth_iskonto4 = value; }
        public double sth_iskonto5 { get => _sth_iskonto5; set => _sth_iskonto5 = value; }
        public double sth_iskonto6 { get => _sth_iskonto6; set => _sth_iskonto6 = value; }

        #endregion

        #region Constructor 

        /// <summary>
        /// Sets every property to zero through its setter, so a new instance reads all zeros until
        /// the caller assigns values.
        /// </summary>
        public StokSatirFiyatVeIskontoBilgisi()
        {
            sth_birimfiyat = 0;
            sth_tutar = 0;
            sth_miktar = 0;
            sth_iskonto1 = 0;
            sth_iskonto2 = 0;
            sth_iskonto3 = 0;
            sth_iskonto4 = 0;
            sth_iskonto5 = 0;
            sth_iskonto6 = 0;
        }

        #endregion
    }

}
