/*
 * A settings panel for splitting a workbook by sheet: it holds the output format, an optional
 * sheet range and whether to create a folder. The constructor builds the controls and calls
 * DefaultControls. Callers read the settings through the Get methods, which return raw text with
 * spaces removed and leave parsing to them. The Keep the First and heading-count controls are
 * disabled at startup, nothing here enables them again, and no getter reads them.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

using AssemblyLogs;

namespace CaltaRa.ToolControls
{
    public partial class CSplitBySheetControls : UserControl
    {
        ILogger m_objLogger = null;
        /// <summary>
        /// Index 0 (xlsx) is the format selected at startup.
        /// </summary>
        string[] outputList = { "xlsx", "xls", "csv", "xml", "ods" };

        public CSplitBySheetControls(ILogger objLogger)
        {
            InitializeComponent();

            m_objLogger = objLogger;

            DefaultControls();

            ToolTip tp = new ToolTip();
            tp.SetToolTip(this.drpdwn_Output, "Output format");
            tp.SetToolTip(this.chkBox_AllSheets, "All sheets");

            tp.SetToolTip(this.chkBox_KeepTheFirst, "Keep the first rows as heading");
            tp.SetToolTip(this.chkBox_CreateFolders, "Create folder");
            if (CProjectAttribute.GetCompanyIconType() == ENCompanyIcon.JALRATIA)
            {
                this.BackColor = System.Drawing.Color.FromArgb(241, 249, 255);
            }
        }

        /// <summary>
        /// The designer checks All Sheets before it attaches CheckedChanged, so the range boxes are
        /// disabled here to match that starting state.
        /// </summary>
        private void DefaultControls()
        {
            if (chkBox_AllSheets.Checked)
            {
                txt_StartSheet.Enabled = false;
                txt_EndSheet.Enabled = false;
            }

            this.drpdwn_Output.Items.AddRange(outputList);
            drpdwn_Output.Text = outputList[0];

            // These stay disabled for the life of the control, because no handler in this class
            // enables them.
            chkBox_KeepTheFirst.Enabled = false;
            txt_RowsAsHeading.Enabled = false;
        }

        private void chkBox_AllSheets_CheckedChanged(object sender, EventArgs e)
        {
            if (!chkBox_AllSheets.Checked)
            {
                txt_StartSheet.Enabled = true;
                txt_EndSheet.Enabled = true;
            }
            else
            {
                txt_StartSheet.Enabled = false;
                txt_EndSheet.Enabled = false;
            }
        }

        public string GetOutput()
        {
            return drpdwn_Output.Text;
        }

        public bool GetAllSheetsCheck()
        {
            return chkBox_AllSheets.Checked;
        }

        /// <summary>
        /// Every space is removed: " 1 0" gives "10". An empty box gives "", which the caller must
        /// handle.
        /// </summary>
        public string GetStartSheet()
        {
            return txt_StartSheet.Text.Replace(" ", "").Trim();
        }

        public string GetEndSheet()
        {
            return txt_EndSheet.Text.Replace(" ", "").Trim();
        }

        public bool GetCreateFolderCheck()
        {
            return chkBox_CreateFolders.Checked;
        }

        #region not allow controls key up event trigger
        /// <summary>
        /// Along with the KeyDown handler below, this blocks typing, so the format is chosen from
        /// the list.
        /// </summary>
        private void drpdwn_Output_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Only digits and control keys such as Backspace are accepted. Pasted text is not
        /// filtered.
        /// </summary>
        private void txt_StartSheet_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void txt_EndSheet_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void drpdwn_Output_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
        #endregion
    }
}
