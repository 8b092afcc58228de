/*
 * Sends unsent rows from two local SQL Server Compact tables to a remote server through the web
 * service call `SQLCalistir`, and marks each local row as sent once that call reports success.
 * Detail rows come from the table named "D" plus `fisnoTablosununAdi` and header rows from "M"
 * plus the same name. Each row gets up to three attempts, and every failure is logged through
 * `LogHata`. After the third failure a message box is shown and the loop moves on. `AKTARILDI`
 * then stays 0, so the row is selected again on a later run.
 */
using System;
using System.Data.SqlServerCe;
using System.Windows.Forms;
using DalreTix.MBTWebService;

namespace DalreTix
{
    public partial class frmAGKontrolluIrsaliye : Form
    {
        private void TransferIrsaliyeDetay(SqlCeConnection conn, string uzakBaglanti, Service1 ws)
        {
            // Only rows not yet sent (`AKTARILDI`=0) with a positive `MIKTAR2` are read, so rows
            // with zero or negative quantity are never transferred.
            SqlCeCommand myCommand = new SqlCeCommand("SELECT * FROM [D" + fisnoTablosununAdi + "] WHERE AKTARILDI=0 AND MIKTAR2>0", conn);
            SqlCeDataReader myReader = myCommand.ExecuteReader();
            while (myReader.Read())
            {
                string newQuery = "INSERT INTO ZZZ_TABLOIRSALIYE (SUBE_KODU, STOK_KODU, ...) VALUES (...)";
                // Retry state is reset for each row, so one failing row does not use up attempts
                // for the next.
                int maxAttempts = 3;
                int attemptCount = 0;
                bool success = false;

                while (!success && attemptCount < maxAttempts)
                {
                    try
                    {
                        // A false result is turned into an exception below so that it goes through
                        // the same logging and retry path as a thrown error.
                        bool isInserted = ws.SQLCalistir(uzakBaglanti, newQuery);

                        if (isInserted)
                        {
                            // The row is marked sent only after the remote insert succeeds. If
                            // this update throws, the catch counts a failed attempt and the insert
                            // is sent again.
                            myCommand = new SqlCeCommand("UPDATE [D" + fisnoTablosununAdi + "] SET AKTARILDI=1 WHERE ID=@ID", conn);
                            myCommand.Parameters.AddWithValue("@ID", myReader["ID"]);
                            myCommand.ExecuteNonQuery();
                            success = true;
                        }
                        else
                        {
                            throw new Exception("Sunucuya kayıt işlemi başarısız.");
                        }
                    }
                    catch (Exception ex)
                    {
                        LogHata("İrsaliye detay aktarımında hata oluştu", ex);
                        attemptCount++;
                        // Example: attempts 1 and 2 fail and only log. On the third,
                        // `attemptCount` reaches 3, the message shows and the while condition ends
                        // retries for this row.
                        if (attemptCount == maxAttempts)
                        {
                            MessageBox.Show("İrsaliye detay aktarımında hata oluştu. 3 kez denendi ancak başarılı olmadı.");
                        }
                    }
                }
            }
        }

        private void TransferIrsaliyeUst(SqlCeConnection conn, string uzakBaglanti, Service1 ws)
        {
            // Unlike the detail query, header rows have no quantity filter.
            SqlCeCommand myCommand = new SqlCeCommand("SELECT * FROM [M" + fisnoTablosununAdi + "] WHERE AKTARILDI=0", conn);
            SqlCeDataReader myReader = myCommand.ExecuteReader();
            while (myReader.Read())
            {
                string newQuery = "INSERT INTO ZZZ_TABLOIRSALIYEUST (CARI_KODU, TIPI, ...) VALUES (...)";
                int maxAttempts = 3;
                int attemptCount = 0;
                bool success = false;

                while (!success && attemptCount < maxAttempts)
                {
                    try
                    {
                        bool isInserted = ws.SQLCalistir(uzakBaglanti, newQuery);

                        if (isInserted)
                        {
                            myCommand = new SqlCeCommand("UPDATE [M" + fisnoTablosununAdi + "] SET AKTARILDI=1 WHERE ID=@ID", conn);
                            myCommand.Parameters.AddWithValue("@ID", myReader["ID"]);
                            myCommand.ExecuteNonQuery();
                            success = true;
                        }
                        else
                        {
                            throw new Exception("Sunucuya kayıt işlemi başarısız.");
                        }
                    }
                    catch (Exception ex)
                    {
                        LogHata("İrsaliye üst aktarımında hata oluştu", ex);
                        attemptCount++;
                        if (attemptCount == maxAttempts)
                        {
                            MessageBox.Show("İrsaliye üst aktarımında hata oluştu. 3 kez denendi ancak başarılı olmadı.");
                        }
                    }
                }
            }
        }

        private void LogHata(string mesaj, Exception ex)
        {
            // Writes only to the console, joining the message and exception text with no
            // separator.
            Console.WriteLine(mesaj + ex.Message);
        }
    }
}
