/*
 * Lets the user pick the folder that receives the merged workbook, and writes that folder into the
 * shared split-and-merge options once the page validates. The folder comes from the injected
 * browse service. Validate is what turns a run into a merge: it sets IsMerge, which
 * CSplitExcel.DoWork reads to merge every file into one new workbook instead of splitting each
 * one.
 */
using AssemblyLogs;
using ExcelSplitAndMergePackage.Data;
using CaltaRa.CommonAssets;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CaltaRa.ToolControls
{
    /// <summary>
    /// The merge options page: the destination folder of the merged workbook.
    /// </summary>
    public partial class CMergeOption : UserControl, IValidation
    {
        private ILogger m_objLogger = null;
        private ISplitAndMergeOptions m_objSplitAndMergeOptions = null;
        private IBrowse m_objBrowse = null;

        public CMergeOption(ILogger objLogger, ISplitAndMergeOptions objSplitAndMergeOptions, IBrowse objBrowse)
        {
            InitializeComponent();
            m_objLogger = objLogger;
            m_objSplitAndMergeOptions = objSplitAndMergeOptions;
            m_objBrowse = objBrowse;

            // The tooltip object is kept only by this local variable; SetToolTip attaches it to
            // the browse button.
            ToolTip tipOutput = new ToolTip();
            tipOutput.SetToolTip(btn_BrowseFile, "Browse folder");

            // Only the JALRATIA icon type restyles the button and the page background; any other
            // type keeps the designer colours.
            if (CProjectAttribute.GetCompanyIconType() == ENCompanyIcon.JALRATIA)
            {
                btn_BrowseFile.BackColor = Color.FromArgb(35, 31, 32);
                btn_BrowseFile.FlatAppearance.BorderColor = Color.FromArgb(0, 151, 255);
                btn_BrowseFile.FlatAppearance.MouseOverBackColor = Color.FromArgb(0, 151, 255);
                this.BackColor = Color.FromArgb(241, 249, 255);
            }
            m_objLogger.WriteLog("Merge option initialized.");
        }

        private void btn_BrowseFile_Click(object sender, EventArgs e)
        {
            try
            {
                // A cancelled dialog keeps the current destination.
                string strFolderPath = m_objBrowse.FolderPath();

                // An empty result leaves the text box unchanged, so an earlier choice survives a
                // cancelled dialog.
                if (!string.IsNullOrEmpty(strFolderPath))
                {
                    txt_DestinationPath.Text = strFolderPath;
                }
            }
            catch (Exception exp)
            {
                // A failure of the browse service is logged and nothing more, so the page stays
                // usable and the destination keeps its last value.
                m_objLogger.WriteLog(exp.Message + " Stack Trace: " + exp.StackTrace);
            }
        }

        /// <summary>
        /// Refuses an empty destination; else stores it and marks the run as a merge.
        /// </summary>
        public bool Validate()
        {
            m_objLogger.WriteLog("Merge validate called.");
            // Nothing is written to the options when this check fails, so a refused page never
            // changes DestinationPath or IsMerge.
            if (string.IsNullOrEmpty(txt_DestinationPath.Text))
            {
                m_objLogger.WriteLog("Please select destination path.");
                CMessageBox.Show("Please select destination path.");
                return false;
            }
            // The trimmed text is what CSplitExcel later joins with "Merged.xlsx" to build the
            // output path.
            m_objSplitAndMergeOptions.DestinationPath = txt_DestinationPath.Text.Trim();
            m_objSplitAndMergeOptions.IsMerge = true;
            return true;
        }
    }
}
