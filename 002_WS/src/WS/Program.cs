using System;
using System.Windows.Forms;

namespace WS
{
    static class Program
    {
        /// <summary>
        /// Ana programın giriş noktasıdır.
        /// </summary>
        [MTAThread]
        static void Main()
        {
            // Run blocks until the login form closes; the app exits then.
            Application.Run(new frmTerminalGiris());
        }
    }
}
