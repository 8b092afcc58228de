/*
 * Lets the Enter key in the txtMiktar box call Ekle, so no button click is needed.
 */
using System.Windows.Forms;
using System.Data.SqlClient;

namespace WS {
    public partial class frmTerminalKontrolluDepolarArasiSevk : System.Windows.Forms.Form {
        #region Miktar Textbox Keydown
        private void txtMiktar_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Other keys do nothing here, and Enter is not marked handled.
            if (e.KeyCode == Keys.Enter)
            {
                Ekle();
            }
        }
        #endregion
    }
}
