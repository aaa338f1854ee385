/*
 * Hosts the status page for a split or merge run: it chooses and creates the output folder, lists
 * each input file as a grid row, and starts a CSplitExcel worker built from the shared options and
 * cancellation source. The worker reports back through three events: per-row progress, each row's
 * output path and completion. Each handler marshals onto the UI thread before touching controls.
 * Progress fills the record-count and status cells, whose colour is set while painting. Output
 * paths go into an array indexed like the grid rows. When the last row completes, the report and
 * folder links appear and a finish or stopped message is shown.
 */
using AssemblyLogs;
using ExcelSplitAndMergePackage;
using ExcelSplitAndMergePackage.Data;
using CaltaRa.CommonAssets;
using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using static ExcelSplitAndMergePackage.CSplitExcel;

namespace CaltaRa.ToolControls
{
    public partial class CStatusPage : UserControl
    {
        /// <summary>
        /// Receives every message and caught exception from this page; the constructor's first use
        /// of it assumes a non-null logger.
        /// </summary>
        private ILogger m_objLogger = null;
        /// <summary>
        /// Shared with the CSplitExcel worker; Load overwrites its DestinationPath with the chosen
        /// output folder before work starts.
        /// </summary>
        private ISplitAndMergeOptions m_objSplitAndMergeOptions;
        /// <summary>
        /// Expected to be "Split" or "Merge"; any other value leaves the third column header as
        /// designed and shows no finish message.
        /// </summary>
        private string m_strUserChoice;
        private CSplitExcel m_objSplitExcel = null;
        /// <summary>
        /// Callback into the owning panel, invoked with the completion flag once a row reports that
        /// processing is complete.
        /// </summary>
        private CPanelViewPage.ProcessUpdate m_objProcessUpdate;
        /// <summary>
        /// One entry per input file, indexed like the grid rows; sized in Load and filled by
        /// AddOutputPathToList, then read when the CSV report is written.
        /// </summary>
        private String[] DestinationOutputPath;
        /// <summary>
        /// The folder opened by the Open Folder Location link; set in Load to the created folder or
        /// the raw destination path.
        /// </summary>
        private string m_strOutputLocation;

        /// <summary>
        /// Same instance handed to CSplitExcel, so a cancel requested elsewhere is seen here when
        /// choosing between the completed and stopped messages.
        /// </summary>
        private CancellationTokenSource CancellationTokenSource;

        public CStatusPage(ILogger objLogger, string strUserChoice,
            ISplitAndMergeOptions objSplitAndMergeOptions,
            CPanelViewPage.ProcessUpdate objProcessUpdate, Boolean isLicenseActivate, CancellationTokenSource _CancellationTokenSource)
        {
            // Must run first, because DefaultBehaviour below indexes grid column 2, which exists
            // only after the designer adds the columns.
            InitializeComponent();

            m_objLogger = objLogger;
            m_objSplitAndMergeOptions = objSplitAndMergeOptions;
            m_strUserChoice = strUserChoice;
            m_objProcessUpdate = objProcessUpdate;
            CancellationTokenSource = _CancellationTokenSource;

            // The worker is only built here; no work starts until Load wires its events and calls
            // StartWork.
            m_objSplitExcel = new CSplitExcel(m_objLogger, m_objSplitAndMergeOptions, isLicenseActivate, CancellationTokenSource);

            DefaultBehaviour();

            m_objLogger.WriteLog("Status for " + strUserChoice + " initialized", 38, ".ctor");

            // A single ToolTip instance serves both link labels.
            ToolTip tp = new ToolTip();
            tp.SetToolTip(lnklbl_OpenFolderLocation, "Open folder location");
            tp.SetToolTip(lnkLbl_ViewReports, "Save reports");

            // Only the background changes here; the matching selection colour for the same icon
            // type is set in Load.
            if (CProjectAttribute.GetCompanyIconType() == ENCompanyIcon.JALRATIA)
            {
                this.BackColor = Color.FromArgb(241, 249, 255);
            }
        }

        //Load Default Data
        private void DefaultBehaviour()
        {
            // Replaces the designer's placeholder header of the status column so it names the
            // chosen operation; the same header text later becomes the fourth CSV column title.
            try
            {
                if (m_strUserChoice == "Split")
                {
                    dtGrdView_Status.Columns[2].HeaderText = "Split Status";
                }
                else if (m_strUserChoice == "Merge")
                {
                    dtGrdView_Status.Columns[2].HeaderText = "Merge Status";
                }
            }
            catch (Exception ex)
            {
                // Builds one log line from the outer message, each inner exception message in
                // turn, and the outer exception's stack trace; for example, a wrapper "A" around
                // "B" logs "A B Stack Trace: ...". Every catch block below uses the same pattern.
                string strMessage = string.Empty;
                strMessage = ex.Message;
                Exception objOriginalException = ex;
                while (ex.InnerException != null)
                {
                    strMessage += " " + ex.InnerException.Message;
                    ex = ex.InnerException;
                }
                strMessage = strMessage + " Stack Trace: " + objOriginalException.StackTrace;

                m_objLogger.WriteLog(strMessage, 72, "DefaultBehaviour");
            }
        }

        /// <summary>
        /// Runs for every cell painted, including headers (row index -1), so only data rows of the
        /// status column are touched.
        /// </summary>
        private void dtGrdView_Status_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                // Suspend and Resume bracket the style changes; an exception in between skips
                // ResumeLayout and only logs.
                dtGrdView_Status.SuspendLayout();

                if (e.ColumnIndex == 2 && e.RowIndex >= 0)
                {
                    object objCellValue = dtGrdView_Status.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                    // The cast makes this an object reference comparison, not a string value
                    // comparison, so a branch applies only when the cell holds that same string
                    // instance.
                    if (objCellValue == (object)"Processing")
                    {
                        DataGridViewCell objProcessingCell = dtGrdView_Status.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        // Styles set here stay on the cell, and its selection colour is matched so
                        // the status colour stays visible in the selected row.
                        objProcessingCell.Style.ForeColor = Color.Orange;
                        objProcessingCell.Style.BackColor = Color.White;
                        objProcessingCell.Style.SelectionForeColor = Color.Orange;
                    }

                    else if (objCellValue == (object)"Success")
                    {
                        DataGridViewCell objSuccessCell = dtGrdView_Status.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        objSuccessCell.Style.ForeColor = Color.FromArgb(76, 165, 97);
                        objSuccessCell.Style.BackColor = Color.White;
                        objSuccessCell.Style.SelectionForeColor = Color.FromArgb(76, 165, 97);
                    }

                    else if (objCellValue == (object)"Failed")
                    {
                        DataGridViewCell objFailedCell = dtGrdView_Status.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        objFailedCell.Style.ForeColor = Color.OrangeRed;
                        objFailedCell.Style.BackColor = Color.White;
                        objFailedCell.Style.SelectionForeColor = Color.OrangeRed;
                    }

                    else if (objCellValue == (object)"Stopped")
                    {
                        // Stopped uses the same colours as Failed.
                        DataGridViewCell objStoppedCell = dtGrdView_Status.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        objStoppedCell.Style.ForeColor = Color.OrangeRed;
                        objStoppedCell.Style.BackColor = Color.White;
                        objStoppedCell.Style.SelectionForeColor = Color.OrangeRed;
                    }
                }

                dtGrdView_Status.ResumeLayout();
            }
            catch (Exception ex)
            {
                string strMessage = string.Empty;
                strMessage = ex.Message;
                Exception objOriginalException = ex;
                while (ex.InnerException != null)
                {
                    strMessage += " " + ex.InnerException.Message;
                    ex = ex.InnerException;
                }
                strMessage = strMessage + " Stack Trace: " + objOriginalException.StackTrace;

                m_objLogger.WriteLog(strMessage, 146, "dtGrdView_Status_CellPainting");
            }
        }

        /// <summary>
        /// Runs once when the control loads: resolves the output folder, fills the grid, subscribes
        /// to the worker's events and starts the work, in that order.
        /// </summary>
        private void CStatusPage_Load(object sender, EventArgs e)
        {
            try
            {
                if (CProjectAttribute.GetCompanyIconType() == ENCompanyIcon.JALRATIA)
                {
                    // Pairs with the constructor's background change for the same icon type.
                    dtGrdView_Status.DefaultCellStyle.SelectionBackColor = Color.FromArgb(241, 249, 255);
                }

                // Sized from the file count so index i lines up with grid row i as added below.
                DestinationOutputPath = new string[m_objSplitAndMergeOptions.Files.Count];

                // Without folder creation this empty fallback becomes both the output location and
                // the options' DestinationPath.
                string strPath = m_objSplitAndMergeOptions.DestinationPath ?? "";
                // With IsCreateFolder, output goes to a new "<ToolName>" folder under
                // DestinationPath. If that folder exists, "<ToolName>(1)", "<ToolName>(2)" and so
                // on are tried until a free name is found, so earlier runs are never overwritten.
                // Merge makes its own folder below, so it skips this one.
                if (m_objSplitAndMergeOptions.IsCreateFolder && m_strUserChoice != "Merge")
                {
                    int folderCount = 1;
                    // Naming example: with "Tool" and "Tool(1)" already present, the loop tries
                    // "Tool", then "Tool(1)", then creates "Tool(2)".
                    strPath = Path.Combine(m_objSplitAndMergeOptions.DestinationPath, CProjectAttribute.GetToolName());

                    while (Directory.Exists(strPath))
                    {
                        strPath = Path.Combine(m_objSplitAndMergeOptions.DestinationPath, CProjectAttribute.GetToolName() + string.Format("({0})", folderCount++));
                    }

                    // CreateDirectory is called only on the first name that did not exist at check
                    // time.
                    Directory.CreateDirectory(strPath ?? "");
                    m_strOutputLocation = strPath;
                }
                else
                {
                    m_strOutputLocation = strPath;
                }

                // Merge always gets a fresh numbered folder of its own by the same naming rule.
                if (m_strUserChoice == "Merge")
                {
                    // Runs whether or not IsCreateFolder is set, so merge output always lands in a
                    // fresh numbered folder.
                    int folderCount = 1;
                    strPath = Path.Combine(m_objSplitAndMergeOptions.DestinationPath, CProjectAttribute.GetToolName());

                    while (Directory.Exists(strPath))
                    {
                        strPath = Path.Combine(m_objSplitAndMergeOptions.DestinationPath, CProjectAttribute.GetToolName() + string.Format("({0})", folderCount++));
                    }

                    Directory.CreateDirectory(strPath ?? "");
                    m_strOutputLocation = strPath;
                }

                // The worker holds this same options object, so it sees the chosen folder when
                // StartWork runs.
                m_objSplitAndMergeOptions.DestinationPath = strPath;

                // The total is fixed here; the success and failed labels are replaced by the
                // counts each progress event carries.
                lbl_TotalFileCount.Text = m_objSplitAndMergeOptions.Files.Count.ToString();

                foreach (CFileCollection row in m_objSplitAndMergeOptions.Files)
                {
                    // Each row starts with only the source path; the record-count and status cells
                    // stay null until a progress event for that row arrives.
                    dtGrdView_Status.Rows.Add(new string[] { row.FilePath });
                }

                m_objLogger.WriteLog("Added files in rows.", 192, "CStatusPage_Load");

                //Progress to be set before work start
                m_objSplitExcel.OnProgressUpdated += new ProgressUpdateHandler(m_objSplitExcel_OnProgressUpdated);
                // Subscribing before StartWork means no early event is missed; every handler
                // checks InvokeRequired, so events raised off the UI thread are marshalled back.
                m_objSplitExcel.OnProgressAddOutputPath += new DestinationOutputPathAddToList(m_objSplitExcel_OnProgressAddOutputPath);

                m_objSplitExcel.OnProcessCompleted += new OnProcessComplete(m_objSplitExcel_OnProcessCompleted);

                m_objLogger.WriteLog("Start processing.", 196, "CStatusPage_Load");
                // Any exception thrown synchronously by StartWork is caught below and logged,
                // leaving the grid listing files with no status.
                m_objSplitExcel.StartWork();

            }
            catch (Exception ex)
            {
                string strMessage = string.Empty;
                strMessage = ex.Message;
                Exception objOriginalException = ex;
                while (ex.InnerException != null)
                {
                    strMessage += " " + ex.InnerException.Message;
                    ex = ex.InnerException;
                }
                strMessage = strMessage + " Stack Trace: " + objOriginalException.StackTrace;

                m_objLogger.WriteLog(strMessage, 210, "CStatusPage_Load");
            }
        }

        /// <summary>
        /// Invoke is synchronous, so the raising thread waits until UpdateWizard has finished on
        /// the UI thread, including any message box shown there.
        /// </summary>
        private void m_objSplitExcel_OnProcessCompleted(int iRowIndex, bool IsProcessComplete)
        {
            try
            {
                if (InvokeRequired)
                {
                    Invoke(new MethodInvoker(() => UpdateWizard(iRowIndex, IsProcessComplete)));
                }
                else
                {
                    UpdateWizard(iRowIndex, IsProcessComplete);
                }
            }
            catch (Exception ex)
            {
                string strMessage = string.Empty;
                strMessage = ex.Message;
                Exception objOriginalException = ex;
                while (ex.InnerException != null)
                {
                    strMessage += " " + ex.InnerException.Message;
                    ex = ex.InnerException;
                }
                strMessage = strMessage + " Stack Trace: " + objOriginalException.StackTrace;

                m_objLogger.WriteLog(strMessage, 237, "m_objSplitExcel_OnProcessCompleted");
            }
        }

        void UpdateWizard(int iRowIndex, bool IsProcessComplete)
        {
            try
            {
                //last record has been processed
                if (dtGrdView_Status.RowCount == iRowIndex + 1 && IsProcessComplete)
                {
                    lnkLbl_ViewReports.Visible = true;
                    lnklbl_OpenFolderLocation.Visible = true;
                    // The owner is notified before the message box, so its own completion handling
                    // runs before the modal message shows.
                    m_objProcessUpdate(IsProcessComplete);

                    // Get the Form  
                    Form openform = this.FindForm();

                    // Check the state of the form.  
                    if (openform.WindowState == FormWindowState.Minimized)
                    {
                        // Restore the Windows   
                        openform.WindowState = FormWindowState.Normal;
                    }

                    // The shared token tells a natural finish from a user stop; both arrive here
                    // as the same completion event.
                    if (!CancellationTokenSource.IsCancellationRequested)
                    {
                        if (m_strUserChoice == "Split")
                        {
                            CMessageBox.Show("Split process completed successfully.");
                        }
                        else if (m_strUserChoice == "Merge")
                        {
                            CMessageBox.Show("Merge process completed successfully.");
                        }
                    }
                    else
                    {
                        if (m_strUserChoice == "Split")
                        {
                            CMessageBox.Show("Split process stopped by user.");
                        }
                        else if (m_strUserChoice == "Merge")
                        {
                            CMessageBox.Show("Merge process stopped by user.");
                        }
                    }
                }
                else if (IsProcessComplete)
                {
                    // Completion reported for a row other than the last reveals the links and
                    // notifies the owner, but shows no message and does not restore the window.
                    lnkLbl_ViewReports.Visible = true;
                    lnklbl_OpenFolderLocation.Visible = true;
                    m_objProcessUpdate(IsProcessComplete);
                }
            }
            catch (Exception ex)
            {
                string strMessage = string.Empty;
                strMessage = ex.Message;
                Exception objOriginalException = ex;
                while (ex.InnerException != null)
                {
                    strMessage += " " + ex.InnerException.Message;
                    ex = ex.InnerException;
                }
                strMessage = strMessage + " Stack Trace: " + objOriginalException.StackTrace;

                m_objLogger.WriteLog(strMessage, 295, "UpdateWizard");
            }
        }

        /// <summary>
        /// Same marshalling as the other worker handlers; the path is stored, not displayed.
        /// </summary>
        private void m_objSplitExcel_OnProgressAddOutputPath(int iRowIndex, string strPath)
        {
            try
            {
                if (InvokeRequired)
                {
                    Invoke(new MethodInvoker(() => AddOutputPathToList(iRowIndex, strPath)));
                }
                else
                {
                    AddOutputPathToList(iRowIndex, strPath);
                }
            }
            catch (Exception ex)
            {
                string strMessage = string.Empty;
                strMessage = ex.Message;
                Exception objOriginalException = ex;
                while (ex.InnerException != null)
                {
                    strMessage += " " + ex.InnerException.Message;
                    ex = ex.InnerException;
                }
                strMessage = strMessage + " Stack Trace: " + objOriginalException.StackTrace;

                m_objLogger.WriteLog(strMessage, 323, "m_objSplitExcel_OnProgressAddOutputPath");
            }
        }

        private void AddOutputPathToList(int iRowIndex, string strPath)
        {
            try
            {
                // The index comes from the worker and must be below the file count; an index
                // outside the array throws and is only logged.
                DestinationOutputPath[iRowIndex] = strPath;
            }
            catch (Exception ex)
            {
                string strMessage = string.Empty;
                strMessage = ex.Message;
                Exception objOriginalException = ex;
                while (ex.InnerException != null)
                {
                    strMessage += " " + ex.InnerException.Message;
                    ex = ex.InnerException;
                }
                strMessage = strMessage + " Stack Trace: " + objOriginalException.StackTrace;

                m_objLogger.WriteLog(strMessage, 343, "AddOutputPathToList");
            }
        }

        /// <summary>
        /// The success and failure counts are totals supplied by the worker, not increments, so
        /// each event simply replaces the labels.
        /// </summary>
        private void m_objSplitExcel_OnProgressUpdated(int iRowIndex, string strStatus, int iRecordCount, int iSuccessCount, int iFailureCount)
        {
            try
            {
                if (InvokeRequired)
                {
                    Invoke(new MethodInvoker(() => UpdateProgress(iRowIndex, strStatus, iRecordCount, iSuccessCount, iFailureCount)));
                }
                else
                {
                    UpdateProgress(iRowIndex, strStatus, iRecordCount, iSuccessCount, iFailureCount);
                }
            }
            catch (Exception ex)
            {
                string strMessage = string.Empty;
                strMessage = ex.Message;
                Exception objOriginalException = ex;
                while (ex.InnerException != null)
                {
                    strMessage += " " + ex.InnerException.Message;
                    ex = ex.InnerException;
                }
                strMessage = strMessage + " Stack Trace: " + objOriginalException.StackTrace;

                m_objLogger.WriteLog(strMessage, 371, "m_objSplitExcel_OnProgressUpdated");
            }
        }

        private void UpdateProgress(int iRowIndex, string strStatus, int iRecordCount, int iSuccessCount, int iFailureCount)
        {
            try
            {
                // A second thread check on the grid itself; if needed the method re-invokes itself
                // there and returns.
                if (dtGrdView_Status.InvokeRequired)
                {
                    dtGrdView_Status.Invoke(new MethodInvoker(() => UpdateProgress(iRowIndex, strStatus, iRecordCount, iSuccessCount, iFailureCount)));
                }
                else {
                    // Column 2 holds the status text and column 1 the record count, matching the
                    // grid column order.
                    DataGridViewCell objStatusCell = dtGrdView_Status.Rows[iRowIndex].Cells[2];
                    objStatusCell.Value = strStatus;
                    DataGridViewCell objRecordCountCell = dtGrdView_Status.Rows[iRowIndex].Cells[1];
                    objRecordCountCell.Value = iRecordCount;

                    // Invalidating both cells forces a repaint, which runs CellPainting and
                    // recolours the status cell for the new value.
                    dtGrdView_Status.InvalidateCell(objRecordCountCell);
                    dtGrdView_Status.InvalidateCell(objStatusCell);

                    lbl_SuccessFileCount.Text = iSuccessCount.ToString();
                    lbl_FailedFileCount.Text = iFailureCount.ToString();

                }
            }
            catch (Exception ex)
            {
                string strMessage = string.Empty;
                strMessage = ex.Message;
                Exception objOriginalException = ex;
                while (ex.InnerException != null)
                {
                    strMessage += " " + ex.InnerException.Message;
                    ex = ex.InnerException;
                }
                strMessage = strMessage + " Stack Trace: " + objOriginalException.StackTrace;

                m_objLogger.WriteLog(strMessage, 421, "UpdateProgress");
            }
        }

        /// <summary>
        /// Despite the handler name, this writes a CSV report through CWriteReports rather than
        /// opening one.
        /// </summary>
        private void lnkLbl_ViewReports_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                m_objLogger.WriteLog("View reports link clicked.", 428, "lnkLbl_ViewReports_LinkClicked");

                CWriteReports objReports = new CWriteReports();

                // The fourth header reuses the status column's title, so it reads "Split Status"
                // or "Merge Status".
                string[] strHeader = { "Source Path", "Destination Path", "Record Count", dtGrdView_Status.Columns[2].HeaderText };
                string[][] strData = new string[dtGrdView_Status.RowCount][];

                // One CSV row per grid row; each reads the source, output path, record count and
                // status in that order.
                for (int i = 0, iLen = dtGrdView_Status.RowCount; i < iLen; i++)
                {
                    // If a row has not yet received a record count or status, the ToString call on
                    // its null value throws and the exception is logged instead of any report
                    // being written.
                    string[] row = { dtGrdView_Status.Rows[i].Cells[0].Value.ToString(), DestinationOutputPath[i], dtGrdView_Status.Rows[i].Cells[1].Value.ToString(), dtGrdView_Status.Rows[i].Cells[2].Value.ToString() };
                    strData[i] = row;
                }

                // The header, the rows and the logger are passed to WriteCSV together.
                objReports.WriteCSV(strHeader, strData, m_objLogger);
            }
            catch (Exception ex)
            {
                string strMessage = string.Empty;
                strMessage = ex.Message;
                Exception objOriginalException = ex;
                while (ex.InnerException != null)
                {
                    strMessage += " " + ex.InnerException.Message;
                    ex = ex.InnerException;
                }
                strMessage = strMessage + " Stack Trace: " + objOriginalException.StackTrace;

                m_objLogger.WriteLog(strMessage, 478, "lnkLbl_ViewReports_LinkClicked");
            }

        }

        private void lnklbl_OpenFolderLocation_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                m_objLogger.WriteLog("Open folder location link clicked.", 485, "lnklbl_OpenFolderLocation_LinkClicked");
                // Starts Explorer with the folder chosen in Load as its argument.
                System.Diagnostics.Process.Start(@"explorer.exe", m_strOutputLocation);
            }
            catch (Exception ex)
            {
                string strMessage = string.Empty;
                strMessage = ex.Message;
                Exception objOriginalException = ex;
                while (ex.InnerException != null)
                {
                    strMessage += " " + ex.InnerException.Message;
                    ex = ex.InnerException;
                }
                strMessage = strMessage + " Stack Trace: " + objOriginalException.StackTrace;

                m_objLogger.WriteLog(strMessage, 499, "lnklbl_OpenFolderLocation_LinkClicked");
            }
        }
    }
}
