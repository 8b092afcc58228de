using System.Windows.Forms;

namespace TorbeLix
{
	/// <summary>
	/// Derives from no base class and holds only a designer container, so it is not a control.
	/// </summary>
	internal class floatTextBox
    {
 
        /// <summary> 
        /// Gerekli tasarımcı değişkeni.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
 
        /// <summary> 
        /// Tasarımcı desteği için gerekli metot - bu metodun 
        /// içeriğini kod düzenleyici ile değiştirmeyin.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        public floatTextBox()
        {
        }

	}


}
