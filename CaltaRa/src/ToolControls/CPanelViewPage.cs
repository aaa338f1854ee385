/*
 * Runs a page-by-page wizard for splitting or merging files: a header banner, a left support
 * panel, a footer of navigation buttons and a main area that shows one page at a time. The
 * constructor builds the pages for the chosen mode and hands the back, next, home, finish and
 * cancel handlers to CProgramButtons, which calls them back from the footer. The shared iPageIndex
 * is the page cursor: BackPage and NextPage move it, and LoadPage swaps the matching control into
 * the main panel and redraws the buttons. NextPage advances only after Validate accepts the
 * current page. For the option pages, that check can show a trial prompt and run the file-count
 * check in LicenseVlidation.
 */
using AssemblyLogs;
using ExcelSplitAndMergePackage.Data;
using CaltaRa.CommonAssets;
using CaltaRa.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using static CaltaRa.CMessageBox;
using static CaltaRa.CommonAssets.CProgramButtons;
using LicenseStandardDLL;
using static CaltaRa.CommonAssets.CSupportPanel;
using CExcelSplitterAndMerge;

namespace CaltaRa.ToolControls
{
    public partial class CPanelViewPage : UserControl
    {
        #region Variables

        /// <summary>
        /// Index into m_UserControlsArr of the page now shown. Slot 0 is an empty placeholder, so
        /// real pages run from 1 (file selection) to 3 (status).
        /// </summary>
        int iPageIndex = 0;
        /// <summary>
        /// Holds the validator picked by Validate for the page being left. It is reused across
        /// calls rather than reset each time.
        /// </summary>
        IValidation m_objValidation;
        ILogger m_objLogger;
        private ISplitAndMergeOptions m_objSplitAndMergeOptions;
        private IBrowse m_objBrowse;
        /// <summary>
        /// Mode strings that CallOnMainControl compares against. Any other choice builds no pages.
        /// </summary>
        private const string strChoice_For_Split = "Split";
        private const string strChoice_For_Merge = "Merge";
        private GoToHomePageByDelegate m_objGoToHomePageByDelegate;
        private FinishWizardDelegate m_objFinishWizard;
        private ActivateLicenseDelegate m_objActivateLicenseDelegate;
        private HideBuyButtonDelegate m_objHideBuyButtonDelegate;
        private CProgramButtons m_objProgramButtons;

        /// <summary>
        /// Replaced in CallOnMainControl when the choice is Split or Merge, so the array passed to
        /// the constructor is kept only for other choices.
        /// </summary>
        UserControl[] m_UserControlsArr;
        string m_strGoForChoice;
        /// <summary>
        /// Created once per page view and shared with the status page, so CancelProcess cancels the
        /// same token that page was given.
        /// </summary>
        CancellationTokenSource CancellationTokenSource;
        CLicenseActivationDetails m_objlicenseActivationDetails;
        CLicenseValidate m_objLicenseValidate;
        bool m_isLicenseActivate;
        /// <summary>
        /// Support panel built in the constructor; it is also passed to the hide-buy-button
        /// delegate after a license activation.
        /// </summary>
        private FlowLayoutPanel m_objFlowLayoutPanel;

        #endregion

        #region Delegate

        /// <summary>
        /// Signature for the navigation handlers passed by position to CProgramButtons.
        /// </summary>
        public delegate void NavigatePages();
        /// <summary>
        /// Matches ControlsUpdate, which the status page receives to report whether processing has
        /// finished.
        /// </summary>
        public delegate void ProcessUpdate(bool isProcessComplete);
        public delegate void UpdateSupportPanel();

        #endregion

        #region Constructor

        /// <summary>
        /// Stores every dependency before any page is built, because CallOnMainControl reads the
        /// logger, options, browse helper, license flag and cancellation source from the fields.
        /// </summary>
        public CPanelViewPage(string strGoForChoice, ILogger objLogger, GoToHomePageByDelegate goToHome,
                              FinishWizardDelegate finishWizard, UserControl[] userControls, int _iPageIndex,
                              ISplitAndMergeOptions objSplitAndMergeOptions, IBrowse objBrowse,
                              CLicenseActivationDetails licenseActivationDetails, bool isLicenseActivate,
                              CLicenseValidate objLicenseValidate, ActivateLicenseDelegate objActivateLicenseDelegate,
                              HideBuyButtonDelegate hideBuyButtonDelegate)
        {
            // Must run first so the designer panels exist before LoadImage recolours them and
            // before the support and navigation panels are filled.
            InitializeComponent();           

            this.m_objLogger = objLogger;
            this.m_objSplitAndMergeOptions = objSplitAndMergeOptions;
            this.m_objBrowse = objBrowse;
            this.m_objGoToHomePageByDelegate = goToHome;
            this.m_UserControlsArr = userControls;
            this.iPageIndex = _iPageIndex;
            this.m_strGoForChoice = strGoForChoice;
            this.m_objFinishWizard = finishWizard;
            this.m_objlicenseActivationDetails = licenseActivationDetails;
            this.m_isLicenseActivate = isLicenseActivate;
            this.m_objLicenseValidate = objLicenseValidate;
            this.m_objActivateLicenseDelegate = objActivateLicenseDelegate;
            this.m_objHideBuyButtonDelegate = hideBuyButtonDelegate;
            // Created before CallOnMainControl, which passes this source into the status page.
            this.CancellationTokenSource = new CancellationTokenSource();
            // Sets the header image and theme colours before the support panel is created and
            // centred.
            LoadImage();
            // Init Banner Panel
            m_objFlowLayoutPanel = InitializeCustomSupportPanel(m_objLogger, this.m_isLicenseActivate, new CHomePage.UpdateSupportPanel(SetFlowlayoutPanel));
            // Centres the support panel vertically in the left column. For example, a client
            // height of 453 and a panel height of 300 give y = (453 - 300) / 2 = 76.
            m_objFlowLayoutPanel.Location = new Point(0, (pnl_SupportControl.ClientSize.Height - m_objFlowLayoutPanel.Height) / 2);
            this.pnl_SupportControl.Width = m_objFlowLayoutPanel.Width;
            this.pnl_SupportControl.Controls.Add(m_objFlowLayoutPanel);
            // Redraws the footer border on every paint of the navigation panel.
            this.pnl_NavigationFlow.Paint += FlowPanel_NavigationControl_Paint;

            //initializes pages, used pages delegated with controls to prform the process.
            CallOnMainControl(strGoForChoice);

            // Init Page Buttons
            NavigatePages[] objNavigatePageArr = new NavigatePages[7];

            // CProgramButtons receives these handlers by position: 0 back, 1 next, 2 home, 3
            // finish, 4 cancel.
            objNavigatePageArr[0] = BackPage;
            objNavigatePageArr[1] = NextPage;
            objNavigatePageArr[2] = GoToHomePage;
            objNavigatePageArr[3] = FinishWizard;
            objNavigatePageArr[4] = CancelProcess;
            // The buttons are drawn for the starting page and mode, with the process-complete flag
            // false, since nothing has run yet.
            m_objProgramButtons = new CProgramButtons(pnl_NavigationFlow, objNavigatePageArr, m_objLogger);
            m_objProgramButtons.DisplayButtons(iPageIndex, strGoForChoice, false);
            m_objLogger.WriteLog("All " + strGoForChoice + " controls has been initialized.");
        }

        /// <summary>
        /// Callback given to the support-panel builder through the CHomePage.UpdateSupportPanel
        /// delegate; it puts the stored panel back into the left column.
        /// </summary>
        public void SetFlowlayoutPanel()
        {
            this.pnl_SupportControl.Controls.Add(m_objFlowLayoutPanel);
        }

        /// <summary>
        /// Picks the header image from the tool type returned by CProjectAttribute, one branch per
        /// tool value. It then applies a separate colour theme for one company icon type.
        /// </summary>
        private void LoadImage()
        {
            // License image 
            if (CProjectAttribute.GetTool() == ENTool.KERNEL_EXCEL_SPLITTER)
            {
                this.pictureBox1.Image = Properties.Resources.KernelExcelSplitter;
            }
            else if (CProjectAttribute.GetTool() == ENTool.KERNEL_EXCEL_MERGE)
            {
                this.pictureBox1.Image = Properties.Resources.KernelExcelMerge;
            }
            else if (CProjectAttribute.GetTool() == ENTool.KERNEL_CSV_SPLITTER)
            {
                this.pictureBox1.Image = Properties.Resources.Kernel_CSV_Splitter;
            }
            else if (CProjectAttribute.GetTool() == ENTool.KERNEL_CSV_MERGE)
            {
                this.pictureBox1.Image = Properties.Resources.Kernel_CSV_Merge;
            }
            else if (CProjectAttribute.GetTool() == ENTool.EXCEL_SPLITTER_TOOL)
            {
                this.pictureBox1.Image = Properties.Resources.Excel_Splitter_Tool;
            }
            else if (CProjectAttribute.GetTool() == ENTool.EXCEL_MERGE_TOOL)
            {
                this.pictureBox1.Image = Properties.Resources.Excel_Merge_Tool;
            }
            else if (CProjectAttribute.GetTool() == ENTool.CSV_SPLITTER_TOOL)
            {
                this.pictureBox1.Image = Properties.Resources.CSV_Splitter_Tool;
            }
            else if (CProjectAttribute.GetTool() == ENTool.CSV_MERGE_TOOL)
            {
                this.pictureBox1.Image = Properties.Resources.CSV_Merge_Tool;
            }
            else if (CProjectAttribute.GetTool() == ENTool.OBVEZA_EXCEL_SPLITTER)
            {
                this.pictureBox1.Image = Resources.Obveza_Excel_Splitter;
            }
            else if (CProjectAttribute.GetTool() == ENTool.OBVEZA_EXCEL_MERGE)
            {
                this.pictureBox1.Image = Resources.Obveza_Excel_Merge;
            }
            else if (CProjectAttribute.GetTool() == ENTool.OBVEZA_CSV_SPLITTER)
            {
                this.pictureBox1.Image = Resources.Obveza_CSV_Splitter;
            }
            else if (CProjectAttribute.GetTool() == ENTool.OBVEZA_CSV_MERGE)
            {
                this.pictureBox1.Image = Resources.Obveza_CSV_Merge;
            }
            else
            {
                // Any tool value not listed above falls back to this image.
                this.pictureBox1.Image = Properties.Resources.KernelExcelMerge;
            }

            // For this icon type, the header turns blue and the body, left, footer and main panels
            // share one light background. Other types keep the designer colours.
            if (CProjectAttribute.GetCompanyIconType() == ENCompanyIcon.JALRATIA)
            {
                // Header panel color
                this.pnl_TabControl.BackColor = Color.FromArgb(0, 151, 255);
                // Form back panel color
                this.BackColor = Color.FromArgb(241, 249, 255);
                // Left Panel color
                this.pnl_SupportControl.BackColor = Color.FromArgb(241, 249, 255);
                // Footer Panel color
                this.pnl_NavigationFlow.BackColor = Color.FromArgb(241, 249, 255);
                // Main panel color
                this.pnl_MainControl.BackColor = Color.FromArgb(241, 249, 255);
            }
        }

        #endregion


        #region Events

        /// <summary>
        /// Paints a solid light-gray border around the footer's client rectangle.
        /// </summary>
        private void FlowPanel_NavigationControl_Paint(object sender, PaintEventArgs e)
        {
            Color borderColor = Color.LightGray;
            ControlPaint.DrawBorder(e.Graphics, this.pnl_NavigationFlow.ClientRectangle,
                borderColor, ButtonBorderStyle.Solid);
        }

        #endregion

        /// <summary>
        /// Builds the four-slot page array for the chosen mode and shows the file-selection page.
        /// Split and Merge differ only in the options page placed at index 2.
        /// </summary>
        private void CallOnMainControl(string strGoForChoice)
        {
            try
            {
                if (strGoForChoice == strChoice_For_Split)
                {
                    m_objLogger.WriteLog(strGoForChoice + " controls are initializing.");
                    // Slot 0 is a bare UserControl, so the first real page sits at index 1. The
                    // status page gets ControlsUpdate and the shared cancellation source.
                    m_UserControlsArr = new UserControl[] { new UserControl(),
                                                        new CSelectFiles(m_objLogger, m_objSplitAndMergeOptions, strGoForChoice),
                                                        new CSplitOption(m_objLogger,m_objSplitAndMergeOptions,m_objBrowse),
                                                        new CStatusPage(m_objLogger,m_strGoForChoice, m_objSplitAndMergeOptions, ControlsUpdate, m_isLicenseActivate, CancellationTokenSource)};

                    // Assumes the starting iPageIndex is 1. Any other index makes this cast throw,
                    // and the catch below only logs it, leaving the main panel unchanged.
                    CSelectFiles objSelectFiles = (CSelectFiles)m_UserControlsArr[iPageIndex];
                    pnl_MainControl.Controls.Clear();
                    pnl_MainControl.Controls.Add(objSelectFiles);
                }
                else if (strGoForChoice == strChoice_For_Merge)
                {
                    m_objLogger.WriteLog(strGoForChoice + " controls are initializing.");
                    m_UserControlsArr = new UserControl[] { new UserControl(),
                                                            new CSelectFiles(m_objLogger, m_objSplitAndMergeOptions, strGoForChoice),
                                                            new CMergeOption(m_objLogger, m_objSplitAndMergeOptions, m_objBrowse),
                                                            new CStatusPage(m_objLogger, m_strGoForChoice, m_objSplitAndMergeOptions, ControlsUpdate, m_isLicenseActivate, CancellationTokenSource)};

                    CSelectFiles objSelectFiles = (CSelectFiles)m_UserControlsArr[iPageIndex];
                    pnl_MainControl.Controls.Clear();
                    pnl_MainControl.Controls.Add(objSelectFiles);
                }

            }
            catch (Exception ex)
            {
                // Builds one log line from the outer message, every inner message and the outer
                // stack trace. The same pattern repeats in each handler below.
                string strMessage = String.Empty;
                strMessage = ex.Message;
                Exception objInner = ex;
                while (objInner.InnerException != null)
                {
                    // Each inner message is appended to the text gathered so far, with a leading
                    // space; the outer stack trace follows.
                    strMessage += " " + objInner.InnerException.Message;
                    objInner = objInner.InnerException;
                }
                strMessage += " Stack Trace: " + ex.StackTrace;
                m_objLogger.WriteLog(strMessage);
            }
        }

        #region Button Events

        /// <summary>
        /// Asks the host to go back to its first screen by passing 0 to the home-page delegate.
        /// </summary>
        private void GoToHomePage()
        {

            try
            {
                m_objLogger.WriteLog("Returning to Home");

                m_objGoToHomePageByDelegate(0);

            }
            catch (Exception ex)
            {
                string strMessage = String.Empty;
                strMessage = ex.Message;
                Exception objInner = ex;
                while (objInner.InnerException != null)
                {
                    strMessage += " " + objInner.InnerException.Message;
                    objInner = objInner.InnerException;
                }
                strMessage += " Stack Trace: " + ex.StackTrace;
                m_objLogger.WriteLog(strMessage);
            }
        }

        /// <summary>
        /// Steps the cursor back one page. Moving from page 1 to 0 also returns home.
        /// </summary>
        private void BackPage()
        {
            try
            {
                int iMaxPage = m_UserControlsArr.Length;

                // Decremented before any check. From index 2 it becomes 1, and LoadPage(1) shows
                // file selection again.
                iPageIndex--;

                // Reaching 0 means leaving the first real page, so the host is asked to go home.
                // LoadPage(0) still runs below and places the empty placeholder in the main panel.
                if (iPageIndex == 0)
                {
                    GoToHomePage();
                }
                // The upper bound only; with four pages, any index up to 3 is loaded.
                if (!(iPageIndex > iMaxPage - 1))
                {

                    LoadPage(iPageIndex);
                }
                m_objLogger.WriteLog(String.Format("Back page called {0}.", iPageIndex));
            }
            catch (Exception ex)
            {
                string strMessage = String.Empty;
                strMessage = ex.Message;
                Exception objInner = ex;
                while (objInner.InnerException != null)
                {
                    strMessage += " " + objInner.InnerException.Message;
                    objInner = objInner.InnerException;
                }
                strMessage += " Stack Trace: " + ex.StackTrace;
                m_objLogger.WriteLog(strMessage);
            }
        }

        /// <summary>
        /// Moves forward only when Validate accepts the current page. A rejected page leaves
        /// iPageIndex unchanged.
        /// </summary>
        private void NextPage()
        {
            try
            {
                // Validation uses the page being left, before the cursor moves.
                if (Validate(iPageIndex))
                {
                    m_objLogger.WriteLog(String.Format("Next page called {0}", iPageIndex));
                    int iMaxPage = m_UserControlsArr.Length;
                    // Caps the cursor at the last slot. With four pages, index 3 stays 3, and the
                    // status page is loaded again.
                    if (iPageIndex < iMaxPage - 1)
                        iPageIndex++;

                    // When the new index is 1, LoadPage runs here and again in the next block.
                    // Both calls add the same control to the main panel.
                    if (iPageIndex == 1)
                    {
                        LoadPage(iPageIndex);
                    }
                    if (!(iPageIndex > iMaxPage - 1))
                    {

                        LoadPage(iPageIndex);
                    }

                }
                else
                    return;
            }
            catch (Exception ex)
            {
                string strMessage = String.Empty;
                strMessage = ex.Message;
                Exception objInner = ex;
                while (objInner.InnerException != null)
                {
                    strMessage += " " + objInner.InnerException.Message;
                    objInner = objInner.InnerException;
                }
                strMessage += " Stack Trace: " + ex.StackTrace;
                m_objLogger.WriteLog(strMessage);
            }
        }

        /// <summary>
        /// Redraws the buttons for the current cursor, then empties the main panel and adds the
        /// control at iIndex. Callers pass iPageIndex, so both agree.
        /// </summary>
        private void LoadPage(int iIndex)
        {
            try
            {
                m_objLogger.WriteLog("Loading the calling page.");
                // The buttons are keyed on the field iPageIndex rather than the iIndex argument,
                // with the process-complete flag reset to false.
                m_objProgramButtons.DisplayButtons(iPageIndex, m_strGoForChoice, false);
                pnl_MainControl.Controls.Clear();
                pnl_MainControl.Controls.Add(m_UserControlsArr[iIndex]);
            }
            catch (Exception ex)
            {
                string strMessage = String.Empty;
                strMessage = ex.Message;
                Exception objInner = ex;
                while (objInner.InnerException != null)
                {
                    strMessage += " " + objInner.InnerException.Message;
                    objInner = objInner.InnerException;
                }
                strMessage += " Stack Trace: " + ex.StackTrace;
                m_objLogger.WriteLog(strMessage);
            }
        }

        /// <summary>
        /// Logs the tool name from Settings and calls the host's finish delegate. There is no local
        /// exception handling here.
        /// </summary>
        private void FinishWizard()
        {
            m_objLogger.WriteLog("Finish with " + Settings.ToolName + " application.");
            m_objFinishWizard();
        }

        /// <summary>
        /// Returns true only if the page's own Validate passes and, for option pages, the trial
        /// prompt or license check also allows it. Any exception is logged and yields false.
        /// </summary>
        private bool Validate(int iIndex)
        {
            bool result = false;
            try
            {
                m_objLogger.WriteLog(String.Format("Validating inputs, {0}", iIndex));
                // Picks the validator by the page's runtime type. The placeholder and status page
                // match no branch, so the earlier value of m_objValidation stays in place.
                if (m_UserControlsArr[iIndex] is CSelectFiles)
                    m_objValidation = (CSelectFiles)m_UserControlsArr[iIndex];

                else if (m_UserControlsArr[iIndex] is CSplitOption)
                    m_objValidation = (CSplitOption)m_UserControlsArr[iIndex];
                else if (m_UserControlsArr[iIndex] is CMergeOption)
                    m_objValidation = (CMergeOption)m_UserControlsArr[iIndex];

                // The page-level check runs first; if it fails, result stays false and no license
                // step runs.
                if (m_objValidation.Validate())
                {
                    m_objLogger.WriteLog("Validation success.");
                    result = true;

                    //check Trial purchase button selected returns Ignore if user wants to continue with trial.
                    if (!m_isLicenseActivate)
                    {
                        // Trial mode prompts only when leaving an option page. The message text
                        // depends on the tool type (CSV or Excel) and, for split, on whether
                        // splitting is by sheet.
                        if (m_objValidation is CSplitOption)
                        {
                            string strMessage = String.Empty;
                            if (CProjectAttribute.GetToolType() == ENExcelAndCSV.CSV)
                            {
                                strMessage = "Trial version will Split 25 Items per CSV. Would you like to proceed with purchasing a license?";
                            }
                            else
                            {
                                if (m_objSplitAndMergeOptions.SplitOption == SplitOption.SplitBySheet)
                                {
                                    strMessage = "Trial version will Split 25 Items per Excel sheet. Would you like to proceed with purchasing a license?";
                                }
                                else
                                {
                                    strMessage = "Trial version will Split 25 Items per Excel. Would you like to proceed with purchasing a license?";
                                }
                            }
                            m_objLogger.WriteLog(strMessage);
                            // The box's result decides the outcome. Cancel stays on the page,
                            // Ignore continues in trial mode, and OK starts activation and then
                            // checks the license. Any other result keeps result true.
                            DialogResult dialogResult = CInformationBox.Show(strMessage, m_objLogger);

                            if (dialogResult == DialogResult.Cancel)
                            {
                                result = false;
                            }
                            else if (dialogResult == DialogResult.Ignore)
                            {
                                result = true;
                            }
                            else if (dialogResult == DialogResult.OK)
                            {
                                // After OK, activation runs first, then the buy button is hidden
                                // in the support panel. The result then depends on the file-count
                                // check against the freshly activated license.
                                m_objActivateLicenseDelegate();
                                m_objHideBuyButtonDelegate(m_objFlowLayoutPanel);
                                result = LicenseVlidation();
                            }
                        }
                        else if (m_objValidation is CMergeOption)
                        {
                            string strMessage = String.Empty;
                            if (CProjectAttribute.GetToolType() == ENExcelAndCSV.CSV)
                            {
                                strMessage = "Trial version will Merge 25 Items per CSV. Would you like to proceed with purchasing a license?";
                            }
                            else
                            {
                                strMessage = "Trial version will Merge 25 Items per Excel sheet. Would you like to proceed with purchasing a license?";
                            }
                            m_objLogger.WriteLog(strMessage);
                            DialogResult dialogResult = CInformationBox.Show(strMessage, m_objLogger);

                            if (dialogResult == DialogResult.Cancel)
                            {
                                result = false;
                            }
                            else if (dialogResult == DialogResult.Ignore)
                            {
                                result = true;
                            }
                            else if (dialogResult == DialogResult.OK)
                            {
                                m_objActivateLicenseDelegate();
                                m_objHideBuyButtonDelegate(m_objFlowLayoutPanel);
                                result = LicenseVlidation();
                            }
                        }
                    }
                    else
                    {
                        // With an active license, both option pages go straight to the file-count
                        // check. The file-selection page passes on its own validation alone.
                        if (m_objValidation is CSplitOption || m_objValidation is CMergeOption)
                        {
                            result = LicenseVlidation();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                string strMessage = String.Empty;
                strMessage = ex.Message;
                Exception objInner = ex;
                while (objInner.InnerException != null)
                {
                    strMessage += " " + objInner.InnerException.Message;
                    objInner = objInner.InnerException;
                }
                strMessage += " Stack Trace: " + ex.StackTrace;
                m_objLogger.WriteLog(strMessage);
            }
            return result;
        }

        /// <summary>
        /// Called by the status page. It redraws the footer buttons for the current page, passing
        /// through whether processing has finished.
        /// </summary>
        private void ControlsUpdate(bool IsProcessComplete)
        {
            try
            {
                m_objProgramButtons.DisplayButtons(iPageIndex, m_strGoForChoice, IsProcessComplete);
            }
            catch (Exception ex)
            {
                string strMessage = String.Empty;
                strMessage = ex.Message;
                Exception objInner = ex;
                while (objInner.InnerException != null)
                {
                    strMessage += " " + objInner.InnerException.Message;
                    objInner = objInner.InnerException;
                }
                strMessage += " Stack Trace: " + ex.StackTrace;
                m_objLogger.WriteLog(strMessage);
            }
        }

        /// <summary>
        /// Signals the source shared with the status page. The source is not recreated, so it stays
        /// cancelled for the life of this control.
        /// </summary>
        private void CancelProcess()
        {
            try
            {
                m_objLogger.WriteLog("Cancelling process.");
                CancellationTokenSource.Cancel();
            }
            catch (Exception ex)
            {
                string strMessage = String.Empty;
                strMessage = ex.Message;
                Exception objInner = ex;
                while (objInner.InnerException != null)
                {
                    strMessage += " " + objInner.InnerException.Message;
                    objInner = objInner.InnerException;
                }
                strMessage += " Stack Trace: " + ex.StackTrace;
                m_objLogger.WriteLog(strMessage);
            }
        }

        /// <summary>
        /// Checks the selected files against the stored license and, on success, saves the new
        /// remaining count and the file paths and sizes. It returns false, after showing a message,
        /// when the license has expired or the count is exceeded.
        /// </summary>
        private bool LicenseVlidation()
        {
            bool result = false;
            try
            {
                // Expiry is checked first; an expired license ends here with a message.
                if (!m_objLicenseValidate.IsLicenseExpired(m_objlicenseActivationDetails))
                {
                    // A count of -1 or less skips this check. Otherwise the count is compared with
                    // all listed files, selected or not. For example, a count of 5 with 8 listed
                    // files is refused here.
                    if ((m_objlicenseActivationDetails.Get_TotalFileCountLicence() > -1) &&
                       (m_objlicenseActivationDetails.Get_TotalFileCountLicence() < m_objSplitAndMergeOptions.Files.Count))
                    {
                        CMessageBox.Show(String.Format("Currently, you have a license for {0} files only. Need to buy the license for additional files.",
                                                        m_objlicenseActivationDetails.Get_TotalFileCountLicence()));
                        result = false;
                        return result;
                    }
                    else
                    {
                        // A fresh process starts from the full purchased count. Otherwise the
                        // stored remaining count is reduced only for files not seen before.
                        if (m_objlicenseActivationDetails.Get_IsFreshProcess())
                        {
                            int iTotalFileCountlicense = m_objlicenseActivationDetails.Get_TotalFileCountLicence();
                            // Only files marked as selected use up the license.
                            int iSelectedFilesCount = m_objSplitAndMergeOptions.Files.Where(x => x.IsFileSelected).Count();
                            // For example, a count of 10 with 3 selected files leaves 7. A count
                            // of 2 with 3 selected leaves -1, which is refused unless the license
                            // type is "Unlimited Files".
                            int iRemainingCount = iTotalFileCountlicense - iSelectedFilesCount;
                            // An "Unlimited Files" license passes even with a negative remainder,
                            // and that negative value is stored as is.
                            if (iRemainingCount >= 0 ||
                                m_objlicenseActivationDetails.LicenseType == "Unlimited Files")
                            {
                                m_objlicenseActivationDetails.Set_RemainingLicence(iRemainingCount);
                                m_objLicenseValidate.SetFilePath(m_objlicenseActivationDetails, m_objSplitAndMergeOptions.Files);
                                m_objLicenseValidate.SetFileSize(m_objlicenseActivationDetails, m_objSplitAndMergeOptions.Files);
                                m_objLicenseValidate.SetRemainingLicense(m_objlicenseActivationDetails);
                                result = true;
                            }
                            else
                            {
                                CMessageBox.Show(String.Format("You have selected more files than the purchased license allows. Please edit your selection or purchase additional licenses"));
                                result = false;
                            }
                        }
                        else
                        {
                            // Paths, sizes and the remaining count come from earlier runs, so
                            // files processed before are not charged again.
                            HashSet<string> hashSetFilePath = m_objLicenseValidate.GetFilePath(m_objlicenseActivationDetails);
                            HashSet<long> hashSetFileBytes = m_objLicenseValidate.GetFileSize(m_objlicenseActivationDetails);
                            int RemainingLicense = m_objLicenseValidate.GetRemainingLicense(m_objlicenseActivationDetails);
                            // The recomputed remainder is stored first, then the path and size
                            // sets are replaced with those of the current file list.
                            RemainingLicense = UpdateRemainingLicenseCount(hashSetFilePath, hashSetFileBytes, RemainingLicense);
                            if (RemainingLicense >= 0 || 
                                m_objlicenseActivationDetails.LicenseType == "Unlimited Files")
                            {
                                m_objlicenseActivationDetails.Set_RemainingLicence(RemainingLicense);
                                m_objLicenseValidate.SetRemainingLicense(m_objlicenseActivationDetails);
                                m_objLicenseValidate.SetFilePath(m_objlicenseActivationDetails, m_objSplitAndMergeOptions.Files);
                                m_objLicenseValidate.SetFileSize(m_objlicenseActivationDetails, m_objSplitAndMergeOptions.Files);
                                result = true;
                            }
                            else
                            {
                                CMessageBox.Show(String.Format("You have selected more files than the purchased license allows. Please edit your selection or purchase additional licenses"));
                                result = false;
                            }
                        }
                    }
                }
                else
                {
                    CMessageBox.Show(String.Format("Your license has been expired. Please buy new license."));
                    result = false;
                }
            }
            catch (Exception ex)
            {
                string strMessage = String.Empty;
                strMessage = ex.Message;
                Exception objInner = ex;
                while (objInner.InnerException != null)
                {
                    strMessage += " " + objInner.InnerException.Message;
                    objInner = objInner.InnerException;
                }
                strMessage += " Stack Trace: " + ex.StackTrace;
                m_objLogger.WriteLog(strMessage);
            }
            return result;
        }

        /// <summary>
        /// Starts from the stored remainder and subtracts one for each selected file that is new.
        /// Once the value drops below zero it stops falling, so the result is never below -1 for a
        /// non-negative start.
        /// </summary>
        private int UpdateRemainingLicenseCount(HashSet<string> strFilePath, HashSet<long> strFileBytes, int iRemainingLicense)
        {
            int iFinalRemainingLicense = iRemainingLicense;
            try
            {
                foreach (CFileCollection objFileCollection in m_objSplitAndMergeOptions.Files.Where(x => x.IsFileSelected))
                {
                    // A file counts as new only if both its path and its byte size are absent from
                    // the stored sets. A matching size alone, even at another path, is enough to
                    // skip it.
                    if (!strFilePath.Contains(objFileCollection.FilePath) &&
                        !strFileBytes.Contains(objFileCollection.FileBytes)
                        )
                    {
                        // For example, a remainder of 1 with three new files goes 1, 0, -1, -1.
                        // Any negative result is then rejected by LicenseVlidation unless the
                        // license type is "Unlimited Files".
                        if (iFinalRemainingLicense >= 0)
                        {
                            iFinalRemainingLicense = iFinalRemainingLicense - 1;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                string strMessage = String.Empty;
                strMessage = ex.Message;
                Exception objInner = ex;
                while (objInner.InnerException != null)
                {
                    strMessage += " " + objInner.InnerException.Message;
                    objInner = objInner.InnerException;
                }
                strMessage += " Stack Trace: " + ex.StackTrace;
                m_objLogger.WriteLog(strMessage);
            }
            return iFinalRemainingLicense;
        }
        #endregion        
    }
}
