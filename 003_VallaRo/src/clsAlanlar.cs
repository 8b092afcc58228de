/*
 * A name/type record (AlanAdi, Tip) that can also hold a list of further records. The constructor
 * starts that list empty, so it can be used for nesting or as a container.
 */
using System.Collections.Generic;

namespace VallaRo
{
    public class clsAlanlar
    {
        public clsAlanlar()
        {
            _Alanlar = new List<clsAlanlar>();
        }

        /// <summary>
        /// Empty after construction; replaceable through the setter, including with null.
        /// </summary>
        private IList<clsAlanlar> _Alanlar;
        public IList<clsAlanlar> Alanlar
        {
            set
            {
                _Alanlar = value;
            }
            get
            {
                return _Alanlar;
            }
        }

        private string _Tip;
        public string Tip
        {
            set
            {
                _Tip = value;
            }
            get
            {
                return _Tip;
            }
        }

        private string _AlanAdi;
        public string AlanAdi
        {
            set
            {
                _AlanAdi = value;
            }
            get
            {
                return _AlanAdi;
            }
        }
    }
}
