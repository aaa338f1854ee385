using AssemblyLogs;
using CaltaRa.CommonAssets;
using CaltaRa.ToolControls;
using ExcelSplitAndMergePackage.Data;
using LicenseDLL;
using LicenseStandardDLL;
using System;
using System.Windows.Forms;
using CExcelSplitterAndMerge;

namespace CExcelSplitterAndMerge
{
    /// <summary>
    /// Called with the caption of the home page's Split or Merge button.
    /// </summary>
    public delegate void ChoiceButtonClicked(string strChoice);
    /// <summary>
    /// Called by the wizard's Home button; index 0 is the home page.
    /// </summary>
    public delegate void GoToHomePageByDelegate(int iPageIndex);
    public delegate void FinishWizardDelegate();
    public delegate void ActivateLicenseDelegate();
    public delegate void HideBuyButtonDelegate(FlowLayoutPanel flowLayoutPanel);
}

namespace CaltaRa
{
    /// <summary>
    /// The main window: the home page, and the Split or Merge wizard in its place.
    /// </summary>
    public partial class CExcelSplitterAndMerge : Form
    {
        private ILogger m_objLogger = CLogger.GetInstance();
        private bool m_isActivated;
        private byte[] m_bytesIV;
        private byte[] m_bytesKey;
        private DialogResult m_objLicenseFormResult = DialogResult.None;

        public CExcelSplitterAndMerge(bool isActivated, byte[] iv, byte[] key)
        {
            InitializeComponent();
            m_isActivated = isActivated;
            m_bytesIV = iv;
            m_bytesKey = key;
            this.Text = Properties.Settings.ToolName;
            GoToHomePage(0);
        }

        private void ShowPage(UserControl objPage)
        {
            objPage.Dock = DockStyle.Fill;
            pnl_Main.Controls.Clear();
            pnl_Main.Controls.Add(objPage);
        }

        /// <summary>
        /// Opens the wizard for "Split" or "Merge" at its first page, with fresh options.
        /// </summary>
        private void ChoiceClicked(string strChoice)
        {
            m_objLogger.WriteLog(strChoice + " wizard opened.");
            ShowPage(new CPanelViewPage(strChoice, m_objLogger, GoToHomePage, FinishWizard, null,
                                        (int)ENWizardPages.FULFILL_REQUIREMENTS, new CSplitAndMergeOptions(), new CBrowse(),
                                        new CLicenseActivationDetails(), m_isActivated, new CLicenseValidate(),
                                        ActivateLicense, HideBuyButton));
        }

        private void GoToHomePage(int iPageIndex)
        {
            ShowPage(new CHomePage(ChoiceClicked, m_objLogger, m_isActivated));
        }

        private void FinishWizard()
        {
            this.Close();
        }

        /// <summary>
        /// The trial prompt's buy choice: the licence form, with the IV and key this window was
        /// given.
        /// </summary>
        private void ActivateLicense()
        {
            using (CLicenseForm objForm = new CLicenseForm(m_bytesIV, m_bytesKey, Properties.Settings.ToolName,
                                                          Properties.Settings.GetRKey(), Properties.Settings.GetRKey1()))
            {
                m_objLicenseFormResult = objForm.ShowDialog();
            }
        }

        /// <summary>
        /// The buy button goes only when the licence form returned OK.
        /// </summary>
        private void HideBuyButton(FlowLayoutPanel flowLayoutPanel)
        {
            if (m_objLicenseFormResult == DialogResult.OK)
            {
                CSupportPanel.HideBuyButton(m_objLogger, flowLayoutPanel);
            }
        }
    }
}
