/*
 * A TextBox that accepts only decimal-number input. Key presses let through digits and a single
 * '.', turn '-' into a toggle for a leading minus sign, and drop other printable characters and
 * control code 22. On every text change, the text is rebuilt keeping only the first '.', and the
 * caret is put back at the same distance from the end. When focus is lost, an empty integer part
 * is filled with "0".
 */
using System;
using System.Windows.Forms;
using WS;
namespace WS
{
    class txtFloatTextBox : TextBox
    {
        const Char DecimalChar = '.';
        public txtFloatTextBox()
        {
            Text = "0";
            TextAlign = HorizontalAlignment.Right;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar))
            {
                if (Char.IsDigit(e.KeyChar))
                {
                }
                else if ('-' == e.KeyChar)
                {

                    // The caret's distance from the end is saved so it stays beside the same
                    // characters after the sign changes. For "12|3", sL is 1, so after "-123" the
                    // caret goes back to position 3.
                    int sL = TextLength - SelectionStart;
                    e.Handled = true;
                    if (Text.Length > 0)
                    {
                        if (Text[0] == '-')
                            Text = Text.Substring(1);
                        else
                            Text = '-' + Text;
                    }
                    else Text = '-'.ToString();
                    SelectionStart = Math.Max(0, Text.Length - sL);
                }
                else if ('.' == e.KeyChar)
                {
                    // A second '.' is refused, so typing keeps at most one decimal point.
                    if (Text.Contains('.'.ToString()))
                    {
                        e.Handled = true;
                    }
                }
                else
                {
                    e.Handled = true;
                }
            }
            else
            {
                if ((char)22 == e.KeyChar)
                {
                    e.Handled = true;
                }

            }
            base.OnKeyPress(e);
        }
        protected override void OnLostFocus(EventArgs e)
        {
            int sL = TextLength - SelectionStart;
            string[] s = Text.Split('.');
            if (s.Length > 0)
            {
                s[0] = s[0].Replace(".", "");
                int l = s[0].Length;
                if (l == 0)
                {
                    s[0] = "0";
                }
            }
            // Only the text up to a second '.' is kept. For example, ".5" becomes "0.5" and
            // "1.2.3" becomes "1.2".
            Text = s.Length == 0 ? "" : s[0] + (s.Length > 1 ?
                '.' + s[1] : "");
            base.OnLostFocus(e);
        }
        protected override void OnTextChanged(EventArgs e)
        {
            int sL = TextLength - SelectionStart;
            string[] s = Text.Split('.');
            if (s.Length > 0)
            {
                s[0] = s[0].Replace(".", "");
                int l = s[0].Length;
                if (l == 0)
                {
                    // While typing, an empty integer part stays empty; "0" is filled in only when
                    // focus is lost.
                    s[0] = "";
                }
            }

            if (s.Length > 1)
            {
                s[1] = s[1].Replace(".", "");
            }
            // Dropping the third and later pieces removes any extra '.' that reached Text without
            // passing through OnKeyPress.
            Text = s.Length == 0 ? "" : s[0] + (s.Length > 1 ?
                '.' + s[1] : "");
            // This uses the same end-relative caret rule as the minus toggle, so the caret keeps
            // its place after Text is reassigned.
            SelectionStart = Math.Max(0, Text.Length - sL);
            base.OnTextChanged(e);
        }
    }
}
