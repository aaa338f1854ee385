/*
 * A settings panel for splitting a spreadsheet or CSV by rows: it holds the output format, the
 * sheet range, how many rows go in each piece, how many leading rows repeat as headings, and
 * whether to create a folder. The constructor builds the controls, fills the format list and, in
 * CSV mode, hides the sheet controls. Callers then read the settings through the Get methods.
 * These return raw text with spaces removed, so parsing and range checks are left to the caller.
 * The event handlers enable dependent boxes only while their checkbox allows them, and they limit
 * what the keyboard can enter.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

using AssemblyLogs;

namespace CaltaRa.ToolControls
{
    public partial class CSplitByRowControls : UserControl
    {
        ILogger m_objLogger = null;
        /// <summary>
        /// Order matters: index 0 (xlsx) is the default, and index 2 (csv) is the one picked in CSV
        /// mode.
        /// </summary>
        string[] outputList = { "xlsx", "xls", "csv", "xml", "ods" };

        public CSplitByRowControls(ILogger objLogger)
        {
            // This must run first. The designer leaves All Sheets checked and Create Folder
            // checked, and DefaultControls reads that state.
            InitializeComponent();

            m_objLogger = objLogger;

            DefaultControls();
            // This is set only after DefaultControls has added the items, so the text matches a
            // list entry.
            drpdwn_Output.Text = outputList[0];

            ToolTip tp = new ToolTip();
            tp.SetToolTip(this.drpdwn_Output, "Output format");
            tp.SetToolTip(this.chkBox_AllSheets, "All sheets");
            tp.SetToolTip(this.chkBox_KeepTheFirst, "Keep the first rows as heading");
            tp.SetToolTip(this.chkBox_CreateFolders, "Create folder");

            // Sheets do not apply to CSV, so the range controls are hidden and the format switches
            // to csv. The hidden All Sheets box stays checked, so GetAllSheets still returns true.
            if (CProjectAttribute.GetToolType() == ENExcelAndCSV.CSV)
            {
                chkBox_AllSheets.Visible = false;
                txt_StartSheet.Visible = false;
                txt_EndSheet.Visible = false;
                labelTo.Visible = false;
                drpdwn_Output.Text = outputList[2];
            }
            if (CProjectAttribute.GetCompanyIconType() == ENCompanyIcon.JALRATIA)
            {
                this.BackColor = System.Drawing.Color.FromArgb(241, 249, 255);
            }
        }

        /// <summary>
        /// The designer sets Checked before it attaches CheckedChanged, so the handler never ran
        /// for the starting value and the enabled state is synced here. Calling this again would
        /// add the formats twice.
        /// </summary>
        private void DefaultControls()
        {
            if (chkBox_AllSheets.Checked)
            {
                txt_StartSheet.Enabled = false;
                txt_EndSheet.Enabled = false;
            }

            this.drpdwn_Output.Items.AddRange(outputList);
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

        /// <summary>
        /// The heading-count box starts disabled in the designer, which matches Keep the First
        /// starting unchecked.
        /// </summary>
        private void chkBox_KeepTheFirst_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBox_KeepTheFirst.Checked)
            {
                txt_RowsAsHeading.Enabled = true;
            }
            else
            {
                txt_RowsAsHeading.Enabled = false;
            }
        }

        public bool GetAllSheets()
        {
            return chkBox_AllSheets.Checked;
        }

        public string GetOutput()
        {
            return drpdwn_Output.Text;
        }

        /// <summary>
        /// Every space is removed, not just the outer ones: " 1 2" gives "12". A cleared box gives
        /// "", so the caller must handle empty or non-numeric text.
        /// </summary>
        public string GetStartSheet()
        {
            return txt_StartSheet.Text.Replace(" ", "").Trim();
        }

        public string GetEndSheet()
        {
            return txt_EndSheet.Text.Replace(" ", "").Trim();
        }

        public string GetSplitEveryRow()
        {
            return txt_SplitEveryRows.Text.Replace(" ", "").Trim();
        }

        public bool GetKeepFirstRowCheck()
        {
            return chkBox_KeepTheFirst.Checked;
        }

        public string GetNumberOfRowsHeading()
        {
            return txt_RowsAsHeading.Text.Replace(" ", "").Trim();
        }
        
        public bool GetCreateFolderCheck()
        {
            return chkBox_CreateFolders.Checked;
        }

        #region not allow controls key up event trigger
        /// <summary>
        /// Swallowing every key press, together with KeyDown below, stops typed edits, so the
        /// format is changed by picking from the list.
        /// </summary>
        private void drpdwn_Output_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void drpdwn_Output_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        #endregion

        /// <summary>
        /// Control characters are let through so Backspace works, and only digits are accepted.
        /// Pasted text is not filtered here.
        /// </summary>
        private void txt_RowsAsHeading_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// A parsed zero is rewritten: "0" or "00" becomes "1". Empty text and numbers too large
        /// for int, such as "99999999999", fail TryParse and are left as they are. The rewrite
        /// raises TextChanged again, but "1" parses to 1 and stops there.
        /// </summary>
        private void txt_RowsAsHeading_TextChanged(object sender, EventArgs e)
        {
            int output = 0;
            if (int.TryParse(txt_RowsAsHeading.Text, out output))
            {
                if (output == 0)
                {
                    txt_RowsAsHeading.Text = "1";
                }
            }
        }

        private void txt_EndSheet_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void txt_StartSheet_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }
    }
}
