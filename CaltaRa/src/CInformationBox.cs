using AssemblyLogs;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CaltaRa
{
    /// <summary>
    /// The trial prompt, in the look of CMessageBox. It returns OK to buy and activate a licence,
    /// Ignore to go on with the trial and Cancel to stay on the page.
    /// </summary>
    public partial class CInformationBox : Form
    {
        public CInformationBox(string strMessage)
        {
            InitializeComponent();

            ToolTip objTool = new ToolTip();
            objTool.SetToolTip(btn_Buy, "Buy and activate a license");
            objTool.SetToolTip(btn_ContinueTrial, "Continue with the trial version");
            objTool.SetToolTip(btn_Cancel, "Cancel");
            lbl_Message.Text = strMessage;
            pictureBox1.Image = SystemIcons.Question.ToBitmap();

            this.Text = Properties.Settings.ToolName;
        }

        public static DialogResult Show(string strMessage, ILogger objLogger)
        {
            using (CInformationBox frm = new CInformationBox(strMessage))
            {
                DialogResult result = frm.ShowDialog();
                objLogger.WriteLog("Trial prompt answered " + result + ".");
                return result;
            }
        }
    }
}
