/*
 * Asks the user for a save location, then writes a header row and one line per record as
 * comma-separated text. The suggested name is the tool name with spaces turned into underscores,
 * plus a timestamp. Cancelling the dialog writes nothing, and failures go to the supplied logger
 * instead of being thrown.
 */
using AssemblyLogs;
using System;
using System.IO;
using System.Windows.Forms;

namespace CaltaRa.CommonAssets
{
    class CWriteReports
    {
        public void WriteCSV(string[] headers, string[][] data, ILogger logger)
        {
            try
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.DefaultExt = "csv";
                // The timestamp pattern gives day, month, year, hour, minute and second joined by
                // underscores, so two saves in different seconds suggest different names.
                saveFileDialog.FileName = Properties.Settings.ToolName.Replace(" ", "_") + "_" + System.DateTime.Now.ToString("dd_MM_yyyy_HH_mm_ss");
                saveFileDialog.Filter = "csv File (*.csv)|*.csv";

                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // A value holding a comma, quote or line break is quoted, with its quotes
                    // doubled, so it stays one column.
                    Converter<string, string> toCsvField = value => value != null && value.IndexOfAny(new[] { ',', '"', '\r', '\n' }) >= 0 ? "\"" + value.Replace("\"", "\"\"") + "\"" : value;

                    // StreamWriter overwrites an existing file at the chosen path. A null headers
                    // array or null record makes ConvertAll throw here, which closes the file and
                    // skips the success message.
                    using (StreamWriter writer = new StreamWriter(saveFileDialog.FileName))
                    {
                        writer.WriteLine(string.Join(",", Array.ConvertAll(headers, toCsvField)));

                        foreach (string[] record in data)
                        {
                            writer.WriteLine(string.Join(",", Array.ConvertAll(record, toCsvField)));
                        }
                    }
                    CMessageBox.Show("Reports has been downloaded successfully.");
                }
            }
            catch (Exception ex)
            {
                string strErrorMessage = string.Empty;
                strErrorMessage = ex.Message;

                Exception objOriginalException = ex;

                while (ex.InnerException != null)
                {
                    strErrorMessage += " " + ex.InnerException.Message;
                    ex = ex.InnerException;
                }
                strErrorMessage = strErrorMessage + " Stack Trace: " + objOriginalException.StackTrace;
                // 46 is passed to WriteLog unchanged, together with the name WriteCSV.
                logger.WriteLog(strErrorMessage, 46, System.Reflection.MethodInfo.GetCurrentMethod().Name);
            }
        }
    }
}
