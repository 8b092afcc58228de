/*
 * Provides a right-aligned text box for signed whole numbers that starts at "0". The key filter
 * lets through digits and control keys except code 22, and it swallows every other character. A
 * minus key toggles a leading sign instead of being typed. Each text change removes dots and keeps
 * at most the first two space-separated parts, because the separator constant is a space. Losing
 * focus turns an empty number part into "0".
 */
using System;
using System.Windows.Forms;

namespace WS
{
    class intTextBox:TextBox
    {
        private const char DecimalChar=' ';
        public intTextBox()
        {
            Text = "0";
            TextAlign = HorizontalAlignment.Right;
        }
        protected override void OnKeyPress(KeyPressEventArgs e)
        {

            int len;
            if (Char.IsControl(e.KeyChar))
            {
                // Control code 22 is swallowed; other control keys, such as backspace, reach the
                // base handler.
                if (22==e.KeyChar)
                {
                    e.Handled = true;
                    
                }
                

            }
            else if (e.KeyChar=='\r')
            {
                e.Handled = true;
            }
            else
            {
                if (Char.IsDigit(e.KeyChar))
                {
                }
                else if (DecimalChar==e.KeyChar)
                {
                    e.Handled = true;
                    
                }
                else if ('-' == e.KeyChar)
                {
                    //tersle 
                    len = TextLength - SelectionStart;
                    // The minus key itself is never inserted. Instead the sign is added or removed
                    // at the front.
                    e.Handled = true;
                    if (Text.Length > 0)
                    {
                        //iki kere eksi önceden varsa
                        if (this.Text[0] == '-')
                        {
                            this.Text = this.Text.Substring(1);
                        }
                        else
                        {
                            this.Text = '-' + this.Text;
                        }
                    }
                    else
                    {
                        this.Text = '-'.ToString();
                    }
                    // The caret keeps its distance from the end of the text. For example, with the
                    // caret at the end of "123", len is 0, the text becomes "-123" and the caret
                    // moves to position 4.
                    SelectionStart = Math.Max(0, this.Text.Length - len);
                }
                else
                {
                    //diğer tuşları yaktalama.
                    if (DecimalChar==e.KeyChar)
                    {
                        if (this.Text.Contains(DecimalChar.ToString()))
                        {
                            e.Handled = true;
                        }
                    }
                    else
                    {
                        e.Handled = true;
                    }
                }
            }

            base.OnKeyPress(e);
        }
        protected override void OnLostFocus(EventArgs e)
        {
            int len = TextLength - SelectionStart;
            // Splitting on the space separator means s[0] is the number part; any second part is
            // kept after a single space.
            string[] s = Text.Split(DecimalChar);
            if (s.Length > 0)
            {
                s[0] = s[0].Replace(".", "");
                int intlen = s[0].Length;
                if (intlen == 0)
                {
                    // An empty or dots-only number part becomes "0". For example, "." becomes "0"
                    // when focus leaves.
                    s[0] = "0";
                }
            }
            

            Text =s.Length==0? "":s[0] + (s.Length > 1 ? DecimalChar + s[1] : "");
            base.OnLostFocus(e);
        }
        protected override void OnTextChanged(EventArgs e)
        {
            int len = TextLength - SelectionStart;
            // For example, "1.234" becomes "1234", and "12 3 4" becomes "12 3", because only the
            // first two parts are kept.
            string[] s = Text.Split(DecimalChar);
            if (s.Length > 0)
            {
                s[0] = s[0].Replace(".", "");
                int intlen = s[0].Length;
                if (intlen == 0)
                {
                    s[0] = "";
                }
            }
            if (s.Length > 1)
            {
                s[1] = s[1].Replace(".", "");
                s[1] = s[1].Replace(DecimalChar.ToString(), "");

            }
            Text = s.Length == 0 ? "" : s[0] + (s.Length > 1 ? DecimalChar + s[1] : "");
            // The caret is put back at the same distance from the end, so removing characters to
            // its left does not move it relative to the trailing text.
            SelectionStart = Math.Max(0, Text.Length - len);
            base.OnTextChanged(e);
            
        }
    }
}
