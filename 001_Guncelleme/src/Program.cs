/*
 * Starts the Windows Forms message loop with frmGuncelle as its main form.
 */
using System;
using System.Windows.Forms;

namespace Guncelleme
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new frmGuncelle());
        }
    }
}
