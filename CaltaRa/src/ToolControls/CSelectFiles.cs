/*
 * Lets the user add spreadsheet or CSV files to a grid, tick some of them, and pass the ticked
 * ones to the shared split/merge options object once Validate accepts them. Each grid row keeps a
 * CFileCollection in its Tag, and the row's check box cell and that object's IsFileSelected flag
 * are kept in step. The header "select all" box and the per-row clicks keep each other consistent.
 * Validate applies the rule for the chosen mode, and only when that rule passes does it call
 * SetSelectedFiles, which rebuilds the options' Files list from the ticked rows. Each event
 * handler, Validate and SetSelectedFiles log any exception and do not rethrow it.
 */
using AssemblyLogs;
using ExcelSplitAndMergePackage.Data;
using CaltaRa.CommonAssets;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace CaltaRa.ToolControls
{
    /// <summary>
    /// The UI control for the select files part.
    /// </summary>
    /// <seealso cref="System.Windows.Forms.UserControl" />
    /// <seealso cref="CaltaRa.CommonAssets.IValidation" />
    public partial class CSelectFiles : UserControl, IValidation
    {
        #region --Data Members--
        /// <summary>
        /// The logger object.
        /// </summary>
        private ILogger m_objLogger;
        /// <summary>
        /// The Split And Merge options to get the file selected by the user.
        /// </summary>
        private ISplitAndMergeOptions m_objSplitAndMergeOptions;
        /// <summary>
        /// The flow layout panel for the control
        /// </summary>
        private FlowLayoutPanel m_FlowLayoutPanel;
        /// <summary>
        /// The UserChoice. i.e Split or Merge
        /// </summary>
        private string m_strUserChoice;
        #endregion
        #region --Methods--
        #region --Constructor--
        /// <summary>
        /// Initializes a new instance of the <see cref="CSelectFiles"/> class.
        /// </summary>
        /// <param name="objLogger">The logger object.</param>
        /// <param name="objSplitAndMergeOptions">The Split And Merge options to get the file selected by the user.</param>
        /// <param name="strUserChoice">The string user choice i.e Split or Merge.</param>
        public CSelectFiles(ILogger objLogger, ISplitAndMergeOptions objSplitAndMergeOptions, string strUserChoice)
        {
            InitializeComponent();
            m_objLogger = objLogger;
            m_objSplitAndMergeOptions = objSplitAndMergeOptions;
            m_strUserChoice = strUserChoice;
            // The logger is used at once here, so a null logger makes the constructor throw; the
            // constructor has no try/catch, unlike the other methods.
            m_objLogger.WriteLog("Select files initialized for " + strUserChoice, 29, ".ctor");

            //Tool tip for Add and remove buttons.
            ToolTip toolTip1 = new ToolTip();
            // One ToolTip instance serves both buttons; it is created here and never stored in a
            // field.
            toolTip1.SetToolTip(this.btn_AddFile, "Add files");
            toolTip1.SetToolTip(this.btn_RemoveFile, "Remove files");

            //Set the appropriate heading based on the user selection(Split or Merge)
            if(CProjectAttribute.GetToolType() == ENExcelAndCSV.CSV)
            {
                // Only the exact string "Split" selects the split heading, so any other choice,
                // including a different case or an empty string, gets the merge heading.
                if (strUserChoice == "Split")
                {
                    labelHeading.Text = "Add CSV Files to Split";                    
                }
                else
                {
                    labelHeading.Text = "Add CSV Files to Merge";                    
                }                
            }
            else
            {
                if (strUserChoice == "Split")
                {
                    labelHeading.Text = "Add Excel Files to Split";                    
                }
                else
                {
                    labelHeading.Text = "Add Excel Files to Merge";                    
                }
            }

            //For JALRATIA.
            if (CProjectAttribute.GetCompanyIconType() ==  ENCompanyIcon.JALRATIA)
            {
                // For this icon type the background and the grid's selected-cell colour are both
                // set to the same light colour, replacing the designer's colours.
                this.BackColor = Color.FromArgb(241, 249, 255);
                this.dataGridView_AddFiles.DefaultCellStyle.SelectionBackColor = Color.FromArgb(241, 249, 255);
            }
        }
        #endregion
        #region --Events--
        /// <summary>
        /// Event Handler for Add file click.Opens a file dialog box for the user to select file.
        /// </summary>
        /// <param name="sender">The button control on select files.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void btn_AddFile_Click(object sender, EventArgs e)
        {
            try
            {
                m_objLogger.WriteLog("Adding files.", 67, "btn_AddFile_Click");
                // Set when at least one chosen path is already in the grid; the warning is shown
                // once after the loop, not once per duplicate.
                bool bln_FilesExisting = false;
                // The saved last directory seeds the dialog; when it is null or empty the user's
                // Personal folder is used instead.
                var strLastUsedDirectory = Properties.Settings.Default.LastUsedDirectory;

                /*Open a file dialog box for the user to select file.*/
                using (OpenFileDialog openFileDialog1 = new OpenFileDialog())
                {
                    if (CProjectAttribute.GetToolType() == ENExcelAndCSV.CSV)
                    {
                        // The filter is chosen from the tool type, so a CSV build offers only .csv
                        // files and any other build offers .xls and .xlsx files.
                        openFileDialog1.Filter = "CSV files(*.csv)| *.csv";
                    }
                    else
                    {
                        openFileDialog1.Filter = "Excel Files (*.xls;*.xlsx)|*.xls;*.xlsx";
                    }
                    openFileDialog1.Title = Properties.Settings.ToolName;
                    openFileDialog1.InitialDirectory = string.IsNullOrEmpty(strLastUsedDirectory) ?
                        Environment.GetFolderPath(Environment.SpecialFolder.Personal) : strLastUsedDirectory;
                    openFileDialog1.Multiselect = true;
                    // Multiselect lets one dialog add many rows, and RestoreDirectory puts the
                    // process's current directory back after the dialog closes.
                    openFileDialog1.RestoreDirectory = true;

                    if (openFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        // New rows are always added unticked, so a ticked "select all" box would
                        // no longer match the grid; clearing it from code does nothing more,
                        // because the box is not focused and its handler then skips its work.
                        this.chkBox_SelectAll.Checked = false;
                        /*Multi select. Get the Files and for each file, find file details and add these details to
                        the select file data grid view. */
                        string[] files = openFileDialog1.FileNames;
                        foreach (string filePath in files)
                        {
                            FileInfo fi = new FileInfo(filePath);
                            long fileBytes = fi.Length;
                            // Integer division truncates the size, so 1500 bytes shows as 1 KB and
                            // any file under 1024 bytes shows as 0; the exact byte count is kept
                            // separately in the Tag.
                            long size = fileBytes / 1024;

                            // A path counts as a duplicate only by exact string match with column
                            // 1 of an existing row, so two paths that differ only in letter case
                            // both get added.
                            if ((from DataGridViewRow x in this.dataGridView_AddFiles.Rows
                                 where !x.IsNewRow
                                 select x).Any(y => y.Cells[1].Value?.ToString() == filePath))
                            {
                                bln_FilesExisting = true;
                            }
                            else
                            {
                                // The values match the three columns in order: the unticked check
                                // box, the full path and the truncated size in KB.
                                int rowIndex = dataGridView_AddFiles.Rows.Add(false, filePath, size);
                                CFileCollection objCFileCollection = new CFileCollection();
                                objCFileCollection.IsFileSelected = false;
                                objCFileCollection.FilePath = filePath;
                                objCFileCollection.FileSize = size;
                                objCFileCollection.FileBytes = fileBytes;
                                // The Tag object is what the check box handlers update and what
                                // SetSelectedFiles reads FileBytes from, so every row added here
                                // must get one.
                                dataGridView_AddFiles.Rows[rowIndex].Tag = objCFileCollection;
                            }
                        }
                        // Rows for the files that were not duplicates have already been added by
                        // this point; the message only reports the files that were skipped.
                        if (bln_FilesExisting)
                        {
                            m_objLogger.WriteLog("The selected file is already added in the application. Please select another file.", 111, "btn_AddFile_Click");
                            CMessageBox.Show("The selected file is already added in the application. Please select another file.");
                        }
                        // Only a chosen file is remembered. Path.GetDirectoryName takes the
                        // directory of the first chosen file.
                        Properties.Settings.Default.LastUsedDirectory = Path.GetDirectoryName(openFileDialog1.FileName);
                        Properties.Settings.Default.Save();
                    }
                }
            }
            catch (Exception ex)
            {
                // Joins the outer message with each inner exception's message, then adds the outer
                // stack trace; for example an outer "A" wrapping an inner "B" logs "A B Stack
                // Trace: ...". The exception is swallowed after logging.
                string exceptionMessage = string.Empty;
                exceptionMessage = ex.Message;
                var objOriginalException = ex;
                while (ex.InnerException != null)
                {
                    exceptionMessage += " " + ex.InnerException.Message;
                    ex = ex.InnerException;
                }
                exceptionMessage += " Stack Trace: " + objOriginalException.StackTrace;
                m_objLogger.WriteLog(exceptionMessage, 130, "btn_AddFile_Click");
            }
        }

        /// <summary>
        /// Event Handler for mouse click in the remove button.
        /// <br />
        /// Remove the selected files if any, else show a message box asking the user to select some rows.
        /// </summary>
        /// <param name="sender">The button control on select files.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void btn_RemoveFile_Click(object sender, EventArgs e)
        {
            try
            {
                m_objLogger.WriteLog("Remove files.", 137, "btn_RemoveFile_Click");
                // An empty grid goes to the else branch and shows the same prompt as a grid with
                // nothing ticked.
                if (this.dataGridView_AddFiles.RowCount > 0)
                {
                    // ToList copies the rows before filtering, so removing rows in the loop below
                    // does not change the sequence being enumerated. The cast to bool relies on
                    // every row being added with a bool in column 0.
                    var checkedRows = this.dataGridView_AddFiles.Rows.Cast<DataGridViewRow>()
                        .ToList().Where(cell => (bool)cell.Cells[0].Value);

                    var selectedCount = checkedRows.Count();

                    // No return follows the message, but with nothing ticked the loop below does
                    // nothing.
                    if (selectedCount == 0)
                    {
                        m_objLogger.WriteLog("Please select a file to remove.", 144, "btn_RemoveFile_Click");
                        CMessageBox.Show("Please select a file to remove.");
                    }

                    foreach (var row in checkedRows)
                    {
                        this.dataGridView_AddFiles.Rows.Remove(row);
                        // The Tag object is removed from the options' Files list only when that
                        // list exists; the row itself is removed from the grid either way.
                        if (this.m_objSplitAndMergeOptions.Files != null)
                            this.m_objSplitAndMergeOptions.Files.Remove((CFileCollection)row.Tag);
                    }
                }
                else
                {
                    m_objLogger.WriteLog("Please select a file to remove.", 158, "btn_RemoveFile_Click");
                    CMessageBox.Show("Please select a file to remove.");
                }

                // Once the last row is gone, "select all" is cleared so that it does not stay
                // ticked over an empty grid.
                if (this.dataGridView_AddFiles.RowCount == 0)
                    this.chkBox_SelectAll.Checked = false;
            }
            catch (Exception ex)
            {
                // Same logging as in the add handler: inner messages joined, outer stack trace
                // appended, exception swallowed.
                string exceptionMessage = string.Empty;
                exceptionMessage = ex.Message;
                var objOriginalException = ex;
                while (ex.InnerException != null)
                {
                    exceptionMessage += " " + ex.InnerException.Message;
                    ex = ex.InnerException;
                }
                exceptionMessage += " Stack Trace: " + objOriginalException.StackTrace;
                m_objLogger.WriteLog(exceptionMessage, 177, "btn_RemoveFile_Click");
            }
        }

        /// <summary>
        /// On the Selection of the header check box.
        /// </summary>
        /// <param name="sender">The CHECK BOX TO SELECT ALL FILES.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void chkBox_SelectAll_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                CheckBox chkSelectAll = (CheckBox)sender;

                // The handler acts only when the user changed the box, which gives it focus; when
                // other methods set Checked from code the box is not focused, so rows are not
                // mass-ticked or mass-cleared by those updates.
                if (chkSelectAll.Focused)
                {
                    m_objLogger.WriteLog("Select All check box got focused.", 187, "chkBox_SelectAll_CheckedChanged");
                    // With no rows the tick is undone at once, so the box cannot stay ticked over
                    // an empty grid.
                    if(this.dataGridView_AddFiles.RowCount == 0)
                    {
                        chkSelectAll.Checked = false;
                        return;
                    }
                    if (chkSelectAll.Checked)
                    {
                        m_objLogger.WriteLog("All files selected.", 194, "chkBox_SelectAll_CheckedChanged");
                        this.dataGridView_AddFiles.Rows.Cast<DataGridViewRow>()
                                  .ToList().ForEach(row =>
                                  {
                                      // Both the visible cell and the Tag's IsFileSelected flag
                                      // are updated, which keeps the two in step for every row.
                                      row.Cells[0].Value = true;
                                      CFileCollection objCFileCollection = (CFileCollection)row.Tag;
                                      objCFileCollection.IsFileSelected = true;
                                  });
                    }

                    else
                    {
                        m_objLogger.WriteLog("All files unselected.", 204, "chkBox_SelectAll_CheckedChanged");
                        this.dataGridView_AddFiles.Rows.Cast<DataGridViewRow>()
                                   .ToList().ForEach(row =>
                                   {
                                       row.Cells[0].Value = false;
                                       CFileCollection objCFileCollection = (CFileCollection)row.Tag;
                                       objCFileCollection.IsFileSelected = false;
                                   });
                    }
                }
            }
            catch (Exception ex)
            {
                // Same logging as the other handlers; a failed cast partway through leaves the
                // earlier rows already changed.
                string exceptionMessage = string.Empty;
                exceptionMessage = ex.Message;
                var objOriginalException = ex;
                while (ex.InnerException != null)
                {
                    exceptionMessage += " " + ex.InnerException.Message;
                    ex = ex.InnerException;
                }
                exceptionMessage += " Stack Trace: " + objOriginalException.StackTrace;
                m_objLogger.WriteLog(exceptionMessage, 225, "chkBox_SelectAll_CheckedChanged");
            }
        }

        /// <summary>
        /// On the Selection of the check box of individual file.
        /// </summary>
        /// <param name="sender">The data grid view.</param>
        /// <param name="e">The <see cref="DataGridViewCellEventArgs"/> instance containing the event data.</param>
        private void dataGridView_AddFiles_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // RowIndex -1 is the header row, and only clicks on the check box column (index 0)
                // are handled.
                if (e.RowIndex != -1 && e.ColumnIndex == 0)
                {
                    // The designer sets the grid to edit programmatically, so a click does not
                    // toggle the cell on its own; this handler flips it and mirrors the new value
                    // into the Tag.
                    if ((bool)dataGridView_AddFiles.Rows[e.RowIndex].Cells[0].Value)
                    {
                        this.dataGridView_AddFiles.Rows[e.RowIndex].Cells[0].Value = false;
                        CFileCollection objCFileCollection = (CFileCollection)dataGridView_AddFiles.Rows[e.RowIndex].Tag;
                        objCFileCollection.IsFileSelected = false;

                        // Clearing any single row means not all rows are ticked, so "select all"
                        // is cleared too. Since the box is not focused, its handler leaves the
                        // other rows alone.
                        if (this.chkBox_SelectAll.Checked)
                            this.chkBox_SelectAll.Checked = false;
                    }
                    else
                    {
                        this.dataGridView_AddFiles.Rows[e.RowIndex].Cells[0].Value = true;
                        CFileCollection objCFileCollection = (CFileCollection)dataGridView_AddFiles.Rows[e.RowIndex].Tag;
                        objCFileCollection.IsFileSelected = true;

                        // After ticking a row every row is counted again; for example with 3 rows,
                        // "select all" is ticked only when this click makes 3 of 3 rows ticked.
                        var checkedRows = this.dataGridView_AddFiles.Rows.Cast<DataGridViewRow>()
                       .ToList().Where(cell => (bool)cell.Cells[0].Value);

                        if (checkedRows.Count() == this.dataGridView_AddFiles.RowCount)
                        {
                            this.chkBox_SelectAll.Checked = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Logged and swallowed in the same way as the other handlers.
                string exceptionMessage = string.Empty;
                exceptionMessage = ex.Message;
                var objOriginalException = ex;
                while (ex.InnerException != null)
                {
                    exceptionMessage += " " + ex.InnerException.Message;
                    ex = ex.InnerException;
                }
                exceptionMessage += " Stack Trace: " + objOriginalException.StackTrace;
                m_objLogger.WriteLog(exceptionMessage, 265, "dataGridView_AddFiles_CellContentClick");
            }
        }
        #endregion
        #region --Interface Implementations--
        /// <summary>
        /// Validate function for the select file control. Validates if the user has selected some files or not.
        /// </summary>
        /// <returns>true, if files selected, else false.</returns>
        public bool Validate()
        {
            // Starts as false, so an empty grid, an unknown user choice, a failed rule or a caught
            // exception all return false.
            bool rtnVal = false;
            try
            {
                //If user has added some files.
                if (this.dataGridView_AddFiles.RowCount > 0)
                {
                    m_objLogger.WriteLog("Start validating.", 275, "Validate");
                    // Split needs at least one ticked row; for example 4 rows with 1 ticked
                    // passes.
                    if (this.m_strUserChoice == "Split") //If Split is selected then atleast 1 file should be selected.
                    {
                        var checkedRows = this.dataGridView_AddFiles.Rows.Cast<DataGridViewRow>()
                       .ToList().Where(cell => (bool)cell.Cells[0].Value);

                        var selectedCount = checkedRows.Count(); //Count of files selected.

                        if (selectedCount > 0)
                        {
                            this.SetSelectedFiles();
                            rtnVal = true;
                        }
                        else
                        {
                            m_objLogger.WriteLog("Please select at least one file.", 285, "Validate");
                            CMessageBox.Show("Please select at least one file.");
                            rtnVal = false;
                        }
                    }
                    else if (this.m_strUserChoice == "Merge") //If Merge is selected, atleast 2 file should be selected.
                    {
                        // Merge counts ticked rows once and then checks the cases in order:
                        // exactly one row in the grid, exactly one ticked, none ticked, then more
                        // than one ticked.
                        var checkedFilesCount = this.dataGridView_AddFiles.Rows.Cast<DataGridViewRow>()
                       .ToList().Where(cell => (bool)cell.Cells[0].Value).Count();

                        // The number of rows added is checked before the ticks, so a grid with a
                        // single row gets the "add more" message even if that row is ticked.
                        if (this.dataGridView_AddFiles.RowCount == 1) //If only 1 Files added.
                        {
                            if (CProjectAttribute.GetToolType() == ENExcelAndCSV.CSV)
                            {
                                m_objLogger.WriteLog("More than 1 CSV file is required to use Merge in New CSV option. Please add more file(s).", 297, "Validate");
                                CMessageBox.Show("More than 1 CSV file is required to use Merge in New CSV option. Please add more file(s).");
                            }
                            else
                            {
                                m_objLogger.WriteLog("More than 1 Excel file is required to use Merge in New Excel option. Please add more file(s).", 302, "Validate");
                                CMessageBox.Show("More than 1 Excel file is required to use Merge in New Excel option. Please add more file(s).");
                            }
                            
                            // With two or more rows, one ticked row leads to the "select more"
                            // message; for example 3 rows with 1 ticked fails, while 3 rows with 2
                            // ticked passes.
                            rtnVal = false;
                        }
                        else if (checkedFilesCount == 1) //If only 1 Files selected.
                        {
                            if (CProjectAttribute.GetToolType() == ENExcelAndCSV.CSV)
                            {
                                m_objLogger.WriteLog("More than 1 CSV file is required to use Merge in New CSV option. Please select more file(s).", 311, "Validate");
                                CMessageBox.Show("More than 1 CSV file is required to use Merge in New CSV option. Please select more file(s).");
                            }
                            else
                            {
                                m_objLogger.WriteLog("More than 1 Excel file is required to use Merge in New Excel option. Please select more file(s).", 316, "Validate");
                                CMessageBox.Show("More than 1 Excel file is required to use Merge in New Excel option. Please select more file(s).");
                            }                                       
                            
                            rtnVal = false;
                        }
                        else if (checkedFilesCount == 0) //If 0 Files selected.
                        {
                            m_objLogger.WriteLog("Please select file(s).", 323, "Validate");
                            CMessageBox.Show("Please select file(s).");
                            rtnVal = false;
                        }
                        else if (checkedFilesCount > 1) //If more than 1 file selected.
                        {
                            // The options' Files list is replaced only on success, so a failed
                            // check leaves any earlier list as it was.
                            this.SetSelectedFiles();
                            rtnVal = true;
                        }
                    }
                }
                else
                {
                    // An empty grid is rejected for both modes, before the mode is looked at.
                    m_objLogger.WriteLog("Please add some files.", 336, "Validate");
                    CMessageBox.Show("Please add some files.");
                }
            }
            catch(Exception ex)
            {
                string exceptionMessage = string.Empty;
                exceptionMessage = ex.Message;
                var objOriginalException = ex;
                while (ex.InnerException != null)
                {
                    exceptionMessage += " " + ex.InnerException.Message;
                    ex = ex.InnerException;
                }
                exceptionMessage += " Stack Trace: " + objOriginalException.StackTrace;
                m_objLogger.WriteLog(exceptionMessage, 351, "Validate");
            }
            // A choice other than "Split" or "Merge" leaves rtnVal false, and no message is shown
            // for it.
            return rtnVal;
            
        }

        

        /// <summary>
        /// Sets only the selected files to the Selected files property.
        /// </summary>
        private void SetSelectedFiles()
        {
            try
            {
                // The existing Files list is replaced, not cleared, so the new list holds only the
                // rows ticked now, in grid order.
                m_objSplitAndMergeOptions.Files = new System.Collections.Generic.List<CFileCollection>();
                foreach (DataGridViewRow row in this.dataGridView_AddFiles.Rows)
                {
                    // Only ticked rows go into the list, so IsFileSelected is always true on the
                    // entries built below.
                    if ((bool)row.Cells[0].Value)
                    {
                        CFileCollection objCFileCollection = new CFileCollection();
                        objCFileCollection.IsFileSelected = (bool)row.Cells[0].Value;
                        objCFileCollection.FilePath = row.Cells[1].Value.ToString();
                        // Path and size are read back from the visible cells, and the new entry is
                        // a separate object from the row's Tag.
                        objCFileCollection.FileSize = Convert.ToInt64(row.Cells[2].Value);

                        // The exact byte count is only on the Tag, because the grid shows the size
                        // truncated to KB.
                        CFileCollection objCUIFileCollection = (CFileCollection)row.Tag;
                        objCFileCollection.FileBytes = objCUIFileCollection.FileBytes;

                        m_objSplitAndMergeOptions.Files.Add(objCFileCollection);
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure partway through leaves Files holding only the rows added before it;
                // the exception is logged and not rethrown, so Validate still returns true.
                string exceptionMessage = string.Empty;
                exceptionMessage = ex.Message;
                var objOriginalException = ex;
                while (ex.InnerException != null)
                {
                    exceptionMessage += " " + ex.InnerException.Message;
                    ex = ex.InnerException;
                }
                exceptionMessage += " Stack Trace: " + objOriginalException.StackTrace;
                m_objLogger.WriteLog(exceptionMessage, 385, "SetSelectedFiles");
            }
        }
        #endregion
        #endregion
    }
}
