using System;

namespace VallaRo
{
    /// <summary>
    /// Shows the result of the query its caller puts in SqlRapor before creating it (frmAna's
    /// address report), with the grid's exports.
    /// </summary>
    public class frmDevexRapor : frmGridRapor
    {
        public static string SqlRapor = "";

        public frmDevexRapor()
        {
            Name = "frmDevexRapor";
            Text = "Rapor";
            label1.Visible = false;
            dtRapor1.Visible = false;
            dtRapor2.Visible = false;
            Shown += delegate { btnListele_Click(this, EventArgs.Empty); };
        }

        protected override void btnListele_Click(object sender, EventArgs e)
        {
            raporla(SqlRapor);
        }
    }
}
