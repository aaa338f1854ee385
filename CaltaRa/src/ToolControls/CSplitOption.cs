/*
 * Hosts a split-settings panel where the user picks one of three split modes, fills in that mode's
 * sub-control and chooses an output folder, then turns those inputs into settings on an
 * ISplitAndMergeOptions object. The three mode buttons call SplitByRow, SplitBySize or
 * SplitBySheet. Each records the mode in m_objSplitOption, restyles the buttons and swaps the
 * matching sub-control into pnl_SplitOptionControls. Validate later reads that recorded mode and
 * runs the matching check, which shows a message box on the first bad field or, on success, writes
 * the settings to the shared options object. The destination folder is kept across runs in a
 * Path.txt file beside the executing assembly; it is read on Load and rewritten after each
 * successful validation.
 */
using AssemblyLogs;
using ExcelSplitAndMergePackage.Data;
using CaltaRa.CommonAssets;
using System;
using System.Reflection;
using System.Windows.Forms;
using System.IO;
using System.Drawing;

namespace CaltaRa.ToolControls
{
    /// <summary>
    /// Class for split option. 
    /// </summary>
    public partial class CSplitOption : UserControl, IValidation
    {
        private ILogger m_objLogger = null;
        /// <summary>
        /// Full path of the text file holding the last destination folder, built from the executing
        /// assembly's folder. CSplitOption_Load reads it and every successful validation overwrites
        /// it.
        /// </summary>
        private string strSavedPathFile = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\Path.txt";
        /// <summary>
        /// Filled only from the saved file on Load; browsing and validation read and write the text
        /// box instead.
        /// </summary>
        private string strDestinationOutputPath = string.Empty;
        /// <summary>
        /// Shared options object from the caller; the validation methods write to it only after all
        /// their checks pass, so an early return leaves it unchanged.
        /// </summary>
        private ISplitAndMergeOptions m_objSplitAndMergeOptions = null;
        private IBrowse m_objBrowse = null;
        /// <summary>
        /// The three mode sub-controls are created once and kept for the control's lifetime.
        /// Switching modes only removes and re-adds them, so values typed into one remain when the
        /// user switches away and back.
        /// </summary>
        private CSplitByRowControls m_objSplitByRowControls = null;
        private CSplitBySizeControls m_objSplitBySizeControls = null;
        private CSplitBySheetControls m_objSplitBySheetControls = null;
        /// <summary>
        /// Mode chosen last; Validate dispatches on it, and Load sets it to SplitByRow.
        /// </summary>
        private SplitOption m_objSplitOption;
        /// <summary>
        /// Highlight border for the selected mode button, set in LoadImagesAndColor from the icon
        /// type. The select methods read it, so LoadImagesAndColor must run before any of them.
        /// </summary>
        private Color m_borderColor;
        /// <summary>
        /// Per-instance lock around the reads and writes of the saved-path file.
        /// </summary>
        private object objLock = new object();
        
        /// <summary>
        /// Initialized the instance of split option class. 
        /// </summary>
        /// <param name="objLogger">Instance of logger class.</param>
        /// <param name="objSplitAndMergeOptions">Instance of split and merge option.</param>
        /// <param name="objBrowse">Instance of Browse class.</param>
        public CSplitOption(ILogger objLogger, ISplitAndMergeOptions objSplitAndMergeOptions, IBrowse objBrowse)
        {
            // Must run first: the sub-control setup, tooltips and image code below use the buttons
            // it creates.
            InitializeComponent();
            m_objLogger = objLogger;
            m_objBrowse = objBrowse;
            m_objSplitAndMergeOptions = objSplitAndMergeOptions;
            // Each sub-control gets the same logger as this control.
            m_objSplitByRowControls = new CSplitByRowControls(m_objLogger);
            m_objSplitBySizeControls = new CSplitBySizeControls(m_objLogger);
            m_objSplitBySheetControls = new CSplitBySheetControls(m_objLogger);

            //ToolTip control.
            ToolTip tipOutput = new ToolTip();
            tipOutput.SetToolTip(btn_SplitByRow, "Split By Row\nSplit after every set of rows.");
            tipOutput.SetToolTip(btn_SplitBySize, "Split By Size\nSplit by file size limit.");
            tipOutput.SetToolTip(btn_SplitBySheet, "Split By Sheet\nSeparate file for each sheet.");
            tipOutput.SetToolTip(btn_BrowseFile, "Browse folder");

            // Sets m_borderColor, which SplitByRow relies on when Load selects the default mode.
            LoadImagesAndColor();

        }

        /// <summary>
        /// Method for Loading images and colors
        /// </summary>
        private void LoadImagesAndColor()
        {
            // The icon type's integer value is used directly as an index into each image list, so
            // it must be a valid position in all three lists; the designer names keys at positions
            // 0 to 2.
            ENCompanyIcon iconType = CProjectAttribute.GetCompanyIconType();

            // Each button image is copied into a new Bitmap scaled to 255 by 160, replacing the
            // image the designer loaded from resources.
            Bitmap imgSplitByRow = new Bitmap(imageListSplitByRow.Images[(int)iconType], new Size(255, 160));
            btn_SplitByRow.Image = imgSplitByRow;

            Bitmap imgSplitBySize = new Bitmap(imageListSplitBySize.Images[(int)iconType], new Size(255, 160));
            btn_SplitBySize.Image = imgSplitBySize;

            Bitmap imgSplitBySheet = new Bitmap(imageListSplitBySheet.Images[(int)iconType], new Size(255, 160));
            btn_SplitBySheet.Image = imgSplitBySheet;

            // For this icon type the highlight border, the browse button colours and the
            // backgrounds of the control and the button strip all switch to a second colour set.
            // Otherwise only the border colour is set and the designer colours stay.
            if (iconType == ENCompanyIcon.JALRATIA)
            {
                m_borderColor = Color.FromArgb(0, 151, 255);
                btn_BrowseFile.BackColor = Color.FromArgb(35, 31, 32);
                btn_BrowseFile.ForeColor = Color.White;
                btn_BrowseFile.FlatAppearance.BorderColor = Color.FromArgb(0, 151, 255);
                btn_BrowseFile.FlatAppearance.MouseOverBackColor = Color.FromArgb(0, 151, 255);
                this.BackColor = Color.FromArgb(241, 249, 255); //#F1F9FF
                flowLayoutPanel1.BackColor = Color.FromArgb(241, 249, 255);
            }   
            else
            {
                // Same value the designer gives the browse button's back and border colours, so
                // the selected-mode border matches it.
                m_borderColor = Color.FromArgb(76, 165, 97);
            }

            // The sheet mode button is hidden for the CSV tool type, so its click handler cannot
            // be reached from the button.
            if (CProjectAttribute.GetToolType() == ENExcelAndCSV.CSV)
            {
                btn_SplitBySheet.Visible = false;
            }

        }

        /// <summary>
        /// This method called while loading the form. 
        /// </summary>
        /// <param name="sender">Instance of sender</param>
        /// <param name="e">Instance of event args</param>
        private void CSplitOption_Load(object sender, EventArgs e)
        {
            m_objLogger.WriteLog("Split option initialized.");

            // Selects row mode first, restyling the buttons and showing the row sub-control.
            SplitByRow();

            // The saved file's whole content, untrimmed, becomes the remembered path; a missing
            // file leaves it empty.
            lock (objLock)
            {
                if (File.Exists(strSavedPathFile))
                {
                    strDestinationOutputPath = File.ReadAllText(strSavedPathFile);
                }
            }

            // An empty saved path leaves the text box as the designer left it, so the user must
            // browse before any validation can pass.
            if (!string.IsNullOrEmpty(strDestinationOutputPath))
            {
                txt_DestinationPath.Text = strDestinationOutputPath;
            }



            m_objSplitOption = SplitOption.SplitByRow;

            pnl_SplitOptionControls.Controls.Clear();
            pnl_SplitOptionControls.Controls.Add(m_objSplitByRowControls);
            
            // Under this icon type the hover colour of the size and sheet buttons is set to the
            // same value as the control's background.
            if(CProjectAttribute.GetCompanyIconType() == ENCompanyIcon.JALRATIA)
            {
                btn_SplitBySheet.FlatAppearance.MouseOverBackColor = Color.FromArgb(241, 249, 255);
                btn_SplitBySize.FlatAppearance.MouseOverBackColor = Color.FromArgb(241, 249, 255);
            }
        }

        /// <summary>
        /// Method for split by row.
        /// </summary>
        /// <param name="sender">Instance of sender</param>
        /// <param name="e">Instance of event args</param>
        private void btn_SplitByRow_Click(object sender, EventArgs e)
        {
            SplitByRow();
        }

        /// <summary>
        /// Method for split by size.
        /// </summary>
        /// <param name="sender">Instance of sender</param>
        /// <param name="e">Instance of event args</param>
        private void btn_SplitBySize_Click(object sender, EventArgs e)
        {
            SplitBySize();
        }

        /// <summary>
        /// Method for split by sheet.
        /// </summary>
        /// <param name="sender">Instance of sender</param>
        /// <param name="e">Instance of event args</param>
        private void btn_SplitBySheet_Click(object sender, EventArgs e)
        {
            SplitBySheet();
        }

        /// <summary>
        /// Method for browse file.
        /// </summary>
        /// <param name="sender">Instance of sender</param>
        /// <param name="e">Instance of event args</param>
        private void btn_BrowseFile_Click(object sender, EventArgs e)
        {
            try
            {
                // The text box is read-only, so this result and the saved file on Load are its
                // only sources of text. An empty or null result leaves the current text unchanged.
                string strFolderPath = m_objBrowse.FolderPath();

                if (!string.IsNullOrEmpty(strFolderPath))
                {
                    txt_DestinationPath.Text = strFolderPath;
                }
            }
            catch (Exception exp)
            {
                // Failures are logged and not shown to the user. The message gathers each inner
                // exception's message in order, while ex keeps the outermost exception so the
                // stack trace comes from it. For an outer "A" wrapping "B" the log reads "A B
                // Stack Trace: " followed by the outer trace.
                string strError = string.Empty;
                strError = exp.Message;
                Exception ex = exp;
                while (exp.InnerException != null)
                {
                    strError += " " + exp.InnerException.Message;
                    exp = exp.InnerException;
                }
                strError = strError + " Stack Trace: " + ex.StackTrace;
                m_objLogger.WriteLog(strError);
            }
        }

        /// <summary>
        /// Method for split by row.
        /// </summary>
        private void SplitByRow()
        {
            // Logs, records the mode, then restyles: the chosen button gets a tinted back colour
            // and the m_borderColor border, while the other two return to white with a black
            // border.
            m_objLogger.WriteLog("Split by row called.");

            m_objSplitOption = SplitOption.SplitByRow;

            btn_SplitByRow.Focus();
            if (CProjectAttribute.GetCompanyIconType() == ENCompanyIcon.JALRATIA)
            {
                btn_SplitByRow.BackColor = Color.FromArgb(241, 249, 255);
                // Only row mode also resets its hover colour here for this icon type; the other
                // two buttons get theirs in CSplitOption_Load.
                btn_SplitByRow.FlatAppearance.MouseOverBackColor = Color.FromArgb(241, 249, 255);
            }   
            else
            {
                btn_SplitByRow.BackColor = Color.FromArgb(236, 255, 244);
            }     
            
            btn_SplitByRow.FlatAppearance.BorderColor = m_borderColor;
            btn_SplitBySize.BackColor = Color.White;
            btn_SplitBySize.FlatAppearance.BorderColor = Color.Black;
           
            btn_SplitBySheet.BackColor = Color.White;
            btn_SplitBySheet.FlatAppearance.BorderColor = Color.Black;

            // Clear removes the child without disposing it, so the sub-control kept in the field
            // can be re-added later with its entries intact.
            pnl_SplitOptionControls.Controls.Clear();
            pnl_SplitOptionControls.Controls.Add(m_objSplitByRowControls);
        }

        /// <summary>
        /// Method for split by size.
        /// </summary>
        private void SplitBySize()
        {
            // Same restyling pattern as SplitByRow, with the size button highlighted and the size
            // sub-control shown.
            m_objLogger.WriteLog("Split by size called.");

            m_objSplitOption = SplitOption.SplitBySize;

            btn_SplitBySize.Focus();
            if (CProjectAttribute.GetCompanyIconType() == ENCompanyIcon.JALRATIA)
            {
                btn_SplitBySize.BackColor = Color.FromArgb(241, 249, 255);
            }
            else
            {
                btn_SplitBySize.BackColor = Color.FromArgb(236, 255, 244);
            }
            btn_SplitBySize.FlatAppearance.BorderColor = m_borderColor;
            btn_SplitByRow.BackColor = Color.White;
            btn_SplitByRow.FlatAppearance.BorderColor = Color.Black;
            
            btn_SplitBySheet.BackColor = Color.White;
            btn_SplitBySheet.FlatAppearance.BorderColor = Color.Black;

            pnl_SplitOptionControls.Controls.Clear();
            pnl_SplitOptionControls.Controls.Add(m_objSplitBySizeControls);
        }

        /// <summary>
        /// Method for split by sheet.
        /// </summary>
        private void SplitBySheet()
        {
            // Same restyling pattern as SplitByRow, with the sheet button highlighted and the
            // sheet sub-control shown.
            m_objLogger.WriteLog("Split by sheet called.");

            m_objSplitOption = SplitOption.SplitBySheet;

            btn_SplitBySheet.Focus();
            if (CProjectAttribute.GetCompanyIconType() == ENCompanyIcon.JALRATIA)
            {
                btn_SplitBySheet.BackColor = Color.FromArgb(241, 249, 255);
            }
            else
            {
                btn_SplitBySheet.BackColor = Color.FromArgb(236, 255, 244);
            }

            btn_SplitBySheet.FlatAppearance.BorderColor = m_borderColor;
            btn_SplitBySize.BackColor = Color.White;
            btn_SplitBySize.FlatAppearance.BorderColor = Color.Black;
            btn_SplitByRow.BackColor = Color.White;
            btn_SplitByRow.FlatAppearance.BorderColor = Color.Black;

            pnl_SplitOptionControls.Controls.Clear();
            pnl_SplitOptionControls.Controls.Add(m_objSplitBySheetControls);
        }

        /// <summary>
        /// Method for validate.
        /// </summary>
        /// <returns>Flag value of validate.</returns>
        public bool Validate()
        {
            // Defaults to false, so an unmatched mode or a thrown exception both report failure.
            bool blnRes = false;

            try
            {
                m_objLogger.WriteLog("Split validate called.");
                // Dispatches on the mode recorded by the last select method. The chosen validator
                // both checks the inputs and, on success, fills m_objSplitAndMergeOptions.
                if (SplitOption.SplitByRow == m_objSplitOption)
                {
                    blnRes = ValidateSplitByRow();
                }
                else if (SplitOption.SplitBySize == m_objSplitOption)
                {
                    blnRes = ValidateSplitBySize();
                }
                else if (SplitOption.SplitBySheet == m_objSplitOption)
                {
                    blnRes = ValidateSplitBySheet();
                }
            }
            catch(Exception exp)
            {
                // Logged in the same format as the browse handler; the result stays false.
                string strError = string.Empty;
                strError = exp.Message;
                Exception ex = exp;
                while (exp.InnerException != null)
                {
                    strError += " " + exp.InnerException.Message;
                    exp = exp.InnerException;
                }
                strError = strError + " Stack Trace: " + ex.StackTrace;
                m_objLogger.WriteLog(strError);
            }

            return blnRes;
        }

        /// <summary>
        /// Method for split by row validation.
        /// </summary>
        private bool ValidateSplitByRow()
        {
            // Checks run in a fixed order. The first failure logs its message, shows it in a
            // message box and returns false, so the user sees one problem at a time.
            bool blnRes = false;

            try
            {
                m_objLogger.WriteLog("Validate split by row.");

                // Only emptiness is tested here; the path is not checked against the file system.
                if (string.IsNullOrEmpty(txt_DestinationPath.Text))
                {
                    m_objLogger.WriteLog("Please select destination path.");
                    CMessageBox.Show("Please select destination path.");
                    return blnRes;
                }

                // The sheet range is checked only when the all-sheets option is off; when it is
                // on, start and end are not read.
                if (!m_objSplitByRowControls.GetAllSheets())
                {
                    if (string.IsNullOrEmpty(m_objSplitByRowControls.GetStartSheet()))
                    {
                        m_objLogger.WriteLog("Please enter starting point of sheets.");
                        CMessageBox.Show("Please enter starting point of sheets.");
                        return blnRes;
                    }

                    if (string.IsNullOrEmpty(m_objSplitByRowControls.GetEndSheet()))
                    {
                        m_objLogger.WriteLog("Please enter ending point of sheets.");
                        CMessageBox.Show("Please enter ending point of sheets.");
                        return blnRes;
                    }

                    int intStartSheet;

                    // TryParse rejects non-numeric text and values outside the int range, for
                    // example "2a" or "99999999999".
                    if (!int.TryParse(m_objSplitByRowControls.GetStartSheet(), out intStartSheet))
                    {
                        m_objLogger.WriteLog("Invalid start sheet Value. Please enter valid sheet range.");
                        CMessageBox.Show("Invalid start sheet Value. Please enter valid sheet range.");
                        return blnRes;
                    }

                    int intEndSheet;
                    if (!int.TryParse(m_objSplitByRowControls.GetEndSheet(), out intEndSheet))
                    {
                        m_objLogger.WriteLog("Invalid end sheet Value. Please enter valid sheet range.");
                        CMessageBox.Show("Invalid end sheet Value. Please enter valid sheet range.");
                        return blnRes;
                    }

                    // Example: start 5 and end 3 fail here, while start 2 and end 2 pass as a
                    // single-sheet range.
                    if (intStartSheet > intEndSheet)
                    {
                        m_objLogger.WriteLog("Invalid sheet range. Please check the sheet range.");
                        CMessageBox.Show("Invalid sheet range. Please check the sheet range.");
                        return blnRes;
                    }
                    // This check runs after the order check. With start 0 or below, the user sees
                    // this message only if end is not below start.
                    if (intStartSheet <= 0)
                    {
                        m_objLogger.WriteLog("Start index sheet cannot be 0. Please enter valid sheet range.");
                        CMessageBox.Show("Start index sheet cannot be 0. Please enter valid sheet range.");
                        return blnRes;
                    }
                }

                // The heading-row count is required and must parse as an int only when the
                // keep-first-rows box is ticked.
                if (m_objSplitByRowControls.GetKeepFirstRowCheck())
                {
                    if (string.IsNullOrEmpty(m_objSplitByRowControls.GetNumberOfRowsHeading()))
                    {
                        m_objLogger.WriteLog("Please enter number of rows heading of sheets.");
                        CMessageBox.Show("Please enter number of rows heading of sheets.");
                        return blnRes;
                    }


                    int intRowsHeading;

                    if (!int.TryParse(m_objSplitByRowControls.GetNumberOfRowsHeading(), out intRowsHeading))
                    {
                        m_objLogger.WriteLog("Please enter valid number of rows heading of sheets.");
                        CMessageBox.Show("Please enter valid number of rows heading of sheets.");
                        return blnRes;
                    }
                }

                if (string.IsNullOrEmpty(m_objSplitByRowControls.GetSplitEveryRow()))
                {
                    m_objLogger.WriteLog("Please enter number of rows for every split.");
                    CMessageBox.Show("Please enter number of rows for every split.");
                    return blnRes;
                }

                int intRows;

                if (!int.TryParse(m_objSplitByRowControls.GetSplitEveryRow(), out intRows))
                {
                    m_objLogger.WriteLog("Please enter valid number of rows after split.");
                    CMessageBox.Show("Please enter valid number of rows after split.");
                    return blnRes;
                }

                // Minimum chunk size is 10 rows: "9" fails here and "10" passes.
                if (intRows < 10)
                {
                    m_objLogger.WriteLog("Number of rows after split can not be less than 10.");
                    CMessageBox.Show("Number of rows after split can not be less than 10.");
                    return blnRes;
                }


                // All inputs are valid from here on, and the settings are copied into the shared
                // options object.
                blnRes = true;

                m_objSplitAndMergeOptions.OutputType = m_objSplitByRowControls.GetOutput();
                m_objSplitAndMergeOptions.IsAllSheets = m_objSplitByRowControls.GetAllSheets();
                // Start and end sheet are written only for a partial range, so with all sheets on,
                // these two keep whatever values the options object already held.
                if (!m_objSplitByRowControls.GetAllSheets())
                {
                    // Convert.ToInt32 reads the same getters whose text passed TryParse above.
                    m_objSplitAndMergeOptions.StartSheet = Convert.ToInt32(m_objSplitByRowControls.GetStartSheet());
                    m_objSplitAndMergeOptions.EndSheet = Convert.ToInt32(m_objSplitByRowControls.GetEndSheet());
                }
                m_objSplitAndMergeOptions.SplitAfter = Convert.ToInt32(m_objSplitByRowControls.GetSplitEveryRow());
                m_objSplitAndMergeOptions.IsKeepTheFirstRowsAsHeading = m_objSplitByRowControls.GetKeepFirstRowCheck();
                // The heading count is written only when the keep-first-rows box is ticked,
                // matching the check above.
                if (m_objSplitByRowControls.GetKeepFirstRowCheck())
                {
                    m_objSplitAndMergeOptions.NumberOfRowHeading = Convert.ToInt32(m_objSplitByRowControls.GetNumberOfRowsHeading());
                }
                m_objSplitAndMergeOptions.IsCreateFolder = m_objSplitByRowControls.GetCreateFolderCheck();
                m_objSplitAndMergeOptions.DestinationPath = txt_DestinationPath.Text.Trim();
                m_objSplitAndMergeOptions.SplitOption = m_objSplitOption;

                // The trimmed path goes both into the options and into the saved file, so the next
                // Load shows it.
                string strText = txt_DestinationPath.Text.Trim();
                // The saved file is replaced with this path on each successful validation.
                lock (objLock)
                {
                    File.WriteAllText(strSavedPathFile, strText);
                }

            }
            catch(Exception exp)
            {
                string strError = string.Empty;
                strError = exp.Message;
                Exception ex = exp;
                while (exp.InnerException != null)
                {
                    strError += " " + exp.InnerException.Message;
                    exp = exp.InnerException;
                }
                strError = strError + " Stack Trace: " + ex.StackTrace;
                m_objLogger.WriteLog(strError);
            }

            return blnRes;
        }

        /// <summary>
        /// Method for split by size validation.
        /// </summary>
        private bool ValidateSplitBySize()
        {
            bool blnRes = false;
            try
            {
                m_objLogger.WriteLog("Validate split by size.");

                // Past this check the result is true; the size fields below are converted but
                // cannot make validation fail.
                if (string.IsNullOrEmpty(txt_DestinationPath.Text))
                {
                    m_objLogger.WriteLog("Please select destination path.");
                    CMessageBox.Show("Please select destination path.");
                    return blnRes;
                }

                blnRes = true;

                

                long longSplitIntoFileSize = 0;
                double doubleSize;
                // The size text is parsed as a double and scaled by the unit in steps of 1024. For
                // example, 1.5 with "MB" gives 1.5 × 1024 × 1024 = 1572864 bytes, and 0.5 with
                // "KB" gives 512. The cast to long drops any fractional byte.
                if (double.TryParse(m_objSplitBySizeControls.GetSplitSize().ToString(), out doubleSize))
                {
                    // If the text does not parse, or the unit is not exactly "KB", "MB" or "GB",
                    // the size stays 0.
                    switch(m_objSplitBySizeControls.GetSizeUnit())
                    {
                        case "KB":
                            longSplitIntoFileSize = (long)(doubleSize * 1024);
                            break;
                        case "MB":
                            longSplitIntoFileSize = (long)(doubleSize * 1024 * 1024); 
                            break;
                        case "GB":
                            longSplitIntoFileSize = (long)(doubleSize * 1024 * 1024 * 1024); 
                            break;
                    }
                }

                m_objSplitAndMergeOptions.SplitIntoSize = longSplitIntoFileSize;

                // The unit string is stored as the sub-control gives it, alongside the byte count
                // computed above.
                m_objSplitAndMergeOptions.SplitIntoSizeUnit = m_objSplitBySizeControls.GetSizeUnit();
                m_objSplitAndMergeOptions.IsCreateFolder = m_objSplitBySizeControls.GetCreateFolderCheck();
                m_objSplitAndMergeOptions.DestinationPath = txt_DestinationPath.Text.Trim();
                m_objSplitAndMergeOptions.SplitOption = m_objSplitOption;

                string strText = txt_DestinationPath.Text.Trim();
                lock (objLock)
                {
                    File.WriteAllText(strSavedPathFile, strText);
                }

                

            }
            catch(Exception exp)
            {
                string strError = string.Empty;
                strError = exp.Message;
                Exception ex = exp;
                while (exp.InnerException != null)
                {
                    strError += " " + exp.InnerException.Message;
                    exp = exp.InnerException;
                }
                strError = strError + " Stack Trace: " + ex.StackTrace;
                m_objLogger.WriteLog(strError);
            }

            return blnRes;
        }

        /// <summary>
        /// Method for split by sheet validation.
        /// </summary>
        private bool ValidateSplitBySheet()
        {
            bool blnRes = false;

            try
            {
                m_objLogger.WriteLog("Validate split by sheet.");

                // Same checks in the same order as the sheet-range part of ValidateSplitByRow,
                // with slightly different messages; this mode has no row or heading inputs.
                if (string.IsNullOrEmpty(txt_DestinationPath.Text))
                {
                    m_objLogger.WriteLog("Please select destination path.");
                    CMessageBox.Show("Please select destination path.");
                    return blnRes;
                }

                if (!m_objSplitBySheetControls.GetAllSheetsCheck())
                {
                    if (string.IsNullOrEmpty(m_objSplitBySheetControls.GetStartSheet()))
                    {
                        m_objLogger.WriteLog("Please enter start of sheets.");
                        CMessageBox.Show("Please enter start of sheets.");
                        return blnRes;
                    }
                    if (string.IsNullOrEmpty(m_objSplitBySheetControls.GetEndSheet()))
                    {
                        m_objLogger.WriteLog("Please enter end of sheets.");
                        CMessageBox.Show("Please enter end of sheets.");
                        return blnRes;
                    }

                    int intStartSheet;

                    if (!int.TryParse(m_objSplitBySheetControls.GetStartSheet(), out intStartSheet))
                    {
                        m_objLogger.WriteLog("Invalid start sheet Value. Please enter valid sheet range.");
                        CMessageBox.Show("Invalid start sheet Value. Please enter valid sheet range.");
                        return blnRes;
                    }

                    int intEndSheet;
                    if (!int.TryParse(m_objSplitBySheetControls.GetEndSheet(), out intEndSheet))
                    {
                        m_objLogger.WriteLog("Invalid end sheet Value. Please enter valid range.");
                        CMessageBox.Show("Invalid end sheet Value. Please enter valid range.");
                        return blnRes;
                    }

                    // The order check comes first, so a start of 0 or below reaches the next check
                    // only when the end is not below it. For example, start 0 and end 4 get the
                    // zero message, while start 0 and end -1 get the range message.
                    if (intStartSheet > intEndSheet)
                    {
                        m_objLogger.WriteLog("Invalid sheet range. Please check the sheet range.");
                        CMessageBox.Show("Invalid sheet range. Please check the sheet range.");
                        return blnRes;
                    }
                    // This test also catches negative starts, even though the message names only
                    // 0.
                    if (intStartSheet <= 0)
                    {
                        m_objLogger.WriteLog("Start index sheet cannot be 0. Please enter valid sheet range.");
                        CMessageBox.Show("Start index sheet cannot be 0. Please enter valid sheet range.");
                        return blnRes;
                    }
                }

                blnRes = true;

                // Sheet mode writes output type, create-folder and the range. It sets no
                // SplitAfter or size fields, so those keep their earlier values in the shared
                // object.
                m_objSplitAndMergeOptions.OutputType = m_objSplitBySheetControls.GetOutput();
                m_objSplitAndMergeOptions.IsCreateFolder = m_objSplitBySheetControls.GetCreateFolderCheck();
                m_objSplitAndMergeOptions.IsAllSheets = m_objSplitBySheetControls.GetAllSheetsCheck();
                if (!m_objSplitBySheetControls.GetAllSheetsCheck())
                {
                    m_objSplitAndMergeOptions.StartSheet = Convert.ToInt32(m_objSplitBySheetControls.GetStartSheet());
                    m_objSplitAndMergeOptions.EndSheet = Convert.ToInt32(m_objSplitBySheetControls.GetEndSheet());
                }
                m_objSplitAndMergeOptions.DestinationPath = txt_DestinationPath.Text.Trim();
                m_objSplitAndMergeOptions.SplitOption = m_objSplitOption;

                string strText = txt_DestinationPath.Text.Trim();
                lock (objLock)
                {
                    // The saved file is replaced with this path on each successful validation, as
                    // in the other two modes.
                    File.WriteAllText(strSavedPathFile, strText);
                }

            }
            catch(Exception exp)
            {
                string strError = string.Empty;
                strError = exp.Message;
                Exception ex = exp;
                while (exp.InnerException != null)
                {
                    strError += " " + exp.InnerException.Message;
                    exp = exp.InnerException;
                }
                strError = strError + " Stack Trace: " + ex.StackTrace;
                m_objLogger.WriteLog(strError);
            }

            return blnRes;
        }
    }
}
