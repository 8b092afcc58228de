using System;

namespace DalreTix.BussinessObject
{
	/// <summary>
	/// Summary description for Enum.
	/// </summary>
	public class NetsisEnum
	{
        #region Enumlar

        /// <summary>
        /// Evrak işlem Türü
        /// </summary>
        public enum EvrakIslemTuru
        {
            /// <summary>
            /// Values are 0, 1 and 2 in declaration order. Stored or sent numbers depend on this
            /// order.
            /// </summary>
            Kaydet, //0
            Guncelle,//1
            Sil //2
        }
        #endregion 
	}
}
