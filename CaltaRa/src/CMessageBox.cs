/*
 * Modal message dialog with a single Ok button, titled with the tool name and given the brand
 * icon. Show builds it, blocks in ShowDialog until it closes, then disposes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CaltaRa
{
    public partial class CMessageBox : Form
    {
        public CMessageBox(string strMessage)
        {
            InitializeComponent();

            ToolTip objTool = new ToolTip();
            objTool.SetToolTip(btn_Ok, "OK");
            // A width cap of 300 with height 0 lets the auto-sized label wrap long messages and
            // grow only downward.
            lbl_Message.MaximumSize = new Size(300, 0);
            lbl_Message.Text = strMessage;

            this.Text = Properties.Settings.ToolName;

            using (Bitmap objIconBitmap = new Bitmap(imageListIcon.Images[(int)(CProjectAttribute.GetCompanyIconType())], new System.Drawing.Size(16, 16)))
            {
                Icon = Icon.FromHandle(objIconBitmap.GetHicon());
            }
        }

        public static DialogResult Show(string strMessage)
        {
            using (CMessageBox frm = new CMessageBox(strMessage))
            {
                return frm.ShowDialog();
            }
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
