/*
 * Fills the About box from the tool-name setting, the executing assembly's version and the
 * activation flag passed in, then logs that it opened. The licence-details button is shown only
 * when the flag is true, and opens CLicenseDetails as a modal dialog with the same logger.
 */
using AssemblyLogs;
using System;
using System.Reflection;
using System.Windows.Forms;

namespace CaltaRa
{
    /// <summary>
    /// The About box: tool name, version and licence state. With an active licence it opens the
    /// licence details.
    /// </summary>
    public partial class CAbout : Form
    {
        private ILogger m_objLogger;

        public CAbout(ILogger objLogger, bool isActivated)
        {
            InitializeComponent();
            m_objLogger = objLogger;

            this.Text = "About " + Properties.Settings.ToolName;
            lbl_ToolName.Text = Properties.Settings.ToolName;
            lbl_Version.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version;
            lbl_License.Text = isActivated ? "License: Activated" : "License: Trial version";
            // Because the button is hidden in the trial, its click handler can only run when the
            // licence is activated.
            btn_LicenseDetails.Visible = isActivated;
            m_objLogger.WriteLog("About opened.");
        }

        private void btn_LicenseDetails_Click(object sender, EventArgs e)
        {
            // The using block disposes the dialog once ShowDialog returns, since a form shown
            // modally is only hidden on close.
            using (CLicenseDetails objLicenseDetails = new CLicenseDetails(m_objLogger))
            {
                objLicenseDetails.ShowDialog();
            }
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
