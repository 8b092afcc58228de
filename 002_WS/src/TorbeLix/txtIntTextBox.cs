/*
 * Declares a class whose constructor and setup method do nothing.
 */
using Microsoft.WindowsCE.Forms;
using System.Windows.Forms;

namespace TorbeLix
{
    class txtIntTextBox
    {
        private void InitializeComponent()
        {
        }

        public txtIntTextBox()
        {
        }
    }
}
