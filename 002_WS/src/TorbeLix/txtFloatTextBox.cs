/*
 * TextBox restricted to signed decimal input. Key filtering lets through digits, control keys, one
 * '.', and a '-' that toggles a leading sign. TextChanged and LostFocus then rewrite the text to
 * hold at most one decimal point, and the lost-focus pass also puts 0 before a bare fraction.
 */
using System;
using System.Windows.Forms;


namespace TorbeLix
{    
    class txtFloatTextBox : TextBox
    {    

        const char DecimalChar = '.';

        public txtFloatTextBox() : base()
        {
            Text = "0";
            TextAlign = HorizontalAlignment.Right; 
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            int myStrLength;





            if (char.IsControl(e.KeyChar) == true)
            {
                // Control characters pass through, so backspace still works, except code 22, which
                // is swallowed.
                if (22 == e.KeyChar)
                {
                    e.Handled = true;
                }
            }
            else if (char.IsDigit(e.KeyChar) == true)
            {
            }
            else if ('-' == e.KeyChar)
            {
                // Counts the characters after the caret so the caret can be put back the same
                // distance from the end once the sign changes; "12.5" with the caret at 2 becomes
                // "-12.5" with the caret at 3.
                myStrLength = TextLength - SelectionStart;
                e.Handled = true;
                if (Text.Length > 0)
                {
                    if (Text[0] == '-')
                        Text = Text.Substring(1);
                    else
                        Text =  '-' + Text;
                }
                else
                    Text = '-'.ToString();
                this.SelectionStart = Math.Max(0, Text.Length - myStrLength);
            }
            else if (DecimalChar == e.KeyChar)
            {
                if (Text.Contains(DecimalChar.ToString()) == true)
                    e.Handled = true;
            }
            else
                e.Handled = true;

            base.OnKeyPress(e);
        }


        protected override void OnLostFocus(EventArgs e)
        {

            int myStrLength = TextLength - SelectionStart;
            String[]ms = Text.Split(DecimalChar);

            if (ms.Length > 0)
            {
                ms[0] = ms[0].Replace(".", "");
                int lengMS_0 = ms[0].Length;
                if (lengMS_0 == 0)
                {
                    ms[0] = "0";
                }
            }

            // Only the first two pieces are kept, so "1.2.3" becomes "1.2", and ".5" becomes
            // "0.5".
            Text = (ms.Length == 0 ? "" : ms[0]) + (ms.Length > 1 ? '.' + ms[1] : ""); 

            base.OnLostFocus(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            int myStrLength = TextLength - SelectionStart;
            String[] ms = Text.Split(DecimalChar);

            if (ms.Length > 0)
            {
                ms[0] = ms[0].Replace(".", "");
                int lengMS_0 = ms[0].Length;                
                if (lengMS_0 == 0)
                {
                    ms[0] = "";
                }
            }

            if (ms.Length > 1)
            {
                ms[1] = ms[1].Replace(".", ""); 
            }




            // Unlike OnLostFocus, an empty integer part stays empty here, so ".5" is left as
            // typed. The output has at most one '.', so a repeat pass leaves it unchanged.
            Text = (ms.Length == 0 ? "" : ms[0]) + (ms.Length > 1 ? '.' + ms[1] : ""); 
             
            SelectionStart = Math.Max(0, Text.Length - myStrLength);
             base.OnTextChanged(e);
        }
    }

}
