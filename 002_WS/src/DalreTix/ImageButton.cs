// The older version's image button (DalreTix.ImageButton), which no file holds, written from its
// callers frmAdreslemeGiris and frmSevkiyatIslemleri: a button with the image on top and the
// caption below.
using System.Drawing;
using System.Windows.Forms;

namespace DalreTix
{
    public class ImageButton : Button
    {
        public ImageButton()
        {
            ImageAlign = ContentAlignment.TopCenter;
            TextAlign = ContentAlignment.BottomCenter;
        }

        public BorderStyle BorderStyle
        {
            get { return FlatStyle == FlatStyle.Flat ? BorderStyle.None : BorderStyle.Fixed3D; }
            set { FlatStyle = value == BorderStyle.None ? FlatStyle.Flat : FlatStyle.Standard; }
        }

        public Image ButtonImage
        {
            get { return Image; }
            set { Image = value; }
        }

        public string LabelText
        {
            get { return Text; }
            set { Text = value; }
        }

        public Font LabelFont
        {
            get { return Font; }
            set { Font = value; }
        }
    }
}
