using System.Windows.Forms;

namespace CaltaRa.CommonAssets
{
    /// <summary>
    /// The folder browser behind the options pages' Browse button.
    /// </summary>
    public class CBrowse : IBrowse
    {
        /// <summary>
        /// The chosen folder, or an empty string when the dialog is cancelled.
        /// </summary>
        public string FolderPath()
        {
            using (FolderBrowserDialog objDialog = new FolderBrowserDialog())
            {
                objDialog.Description = Properties.Settings.ToolName;
                return objDialog.ShowDialog() == DialogResult.OK ? objDialog.SelectedPath : string.Empty;
            }
        }
    }
}
