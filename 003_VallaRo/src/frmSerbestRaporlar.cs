/*
 * Lists saved report names in a drop-down, looks up the chosen name's RAPORKODU in
 * MBTSERBESTRAPORLAR and passes that code to the inherited raporla. The form reuses the
 * grid-report base, relabels its label1 and adds its own combo box. The Load handler fills the
 * names, and btnListele_Click does the lookup when the list button fires.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace VallaRo
{
    /// <summary>
    /// Runs a report saved in frmSerbestRaporDizayn (MBTSERBESTRAPORLAR.RAPORKODU) and shows its
    /// rows.
    /// </summary>
    public class frmSerbestRaporlar : frmGridRapor
    {
        private ComboBox cmbRaporlar;

        public frmSerbestRaporlar()
        {
            Name = "frmSerbestRaporlar";
            Text = "Raporlar";
            label1.Text = "Rapor";
            // The base form's two date pickers are hidden, since this form selects a report only
            // by its name.
            dtRapor1.Visible = false;
            dtRapor2.Visible = false;
            cmbRaporlar = new ComboBox();
            cmbRaporlar.Name = "cmbRaporlar";
            // DropDownList keeps Text equal to one of the loaded names, so the lookup in
            // btnListele_Click searches for a RAPORADI that was read from the table.
            cmbRaporlar.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbRaporlar.Location = new System.Drawing.Point(90, 8);
            cmbRaporlar.Size = new System.Drawing.Size(226, 21);
            Controls.Add(cmbRaporlar);
            Load += frmSerbestRaporlar_Load;
        }

        private void frmSerbestRaporlar_Load(object sender, EventArgs e)
        {
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                SqlDataReader dr = new SqlCommand("SELECT RAPORADI FROM MBTSERBESTRAPORLAR ORDER BY RAPORADI", conn).ExecuteReader();
                while (dr.Read())
                    cmbRaporlar.Items.Add(dr["RAPORADI"].ToString());
                dr.Close();
                conn.Close();
            }
            catch (SqlException)
            {
                // On a SqlException the handler closes the connection and shows no message,
                // leaving the combo empty or partly filled.
                conn.Close();
            }
        }

        protected override void btnListele_Click(object sender, EventArgs e)
        {
            // With nothing selected, no query runs and no report is shown.
            if (cmbRaporlar.Text == "") return;
            string raporKodu = "";
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand("SELECT RAPORKODU FROM MBTSERBESTRAPORLAR WHERE RAPORADI=@RAPORADI", conn);
                cmd.Parameters.AddWithValue("@RAPORADI", cmbRaporlar.Text);
                // Convert.ToString turns a null result (no matching name) or DBNull into "", which
                // the check below treats as "nothing to run".
                raporKodu = Convert.ToString(cmd.ExecuteScalar());
                conn.Close();
            }
            catch (SqlException)
            {
                conn.Close();
            }
            // raporKodu also stays "" when the lookup threw a SqlException, so raporla is reached
            // only with a code that was actually read.
            if (raporKodu != "") raporla(raporKodu);
        }
    }
}
