// Stand-in for the licence library's activation form, written from its callers. It refuses every
// licence key: Activate only says so, and the form always closes with DialogResult.Cancel.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LicenseDLL
{
    public class CLicenseForm : Form
    {
        /// <summary>
        /// Registry sub-key names under SOFTWARE\Microsoft, in HKLM and HKCU, where the program
        /// looks for its licence values.
        /// </summary>
        public static string strRKey;
        public static string strRKey1;

        private readonly TextBox txt_LicenseKey;
        private readonly Label lbl_Result;

        public CLicenseForm(byte[] iv, byte[] key, string strToolName, string strRKeyName, string strRKey1Name)
        {
            strRKey = strRKeyName;
            strRKey1 = strRKey1Name;

            Text = strToolName + " - License activation";
            ClientSize = new Size(420, 150);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            BackColor = Color.White;

            Label lbl_Key = new Label { Text = "License key:", Location = new Point(20, 22), AutoSize = true };
            txt_LicenseKey = new TextBox { Name = "txt_LicenseKey", Location = new Point(110, 18), Width = 290 };
            lbl_Result = new Label { Name = "lbl_Result", Location = new Point(20, 60), Size = new Size(380, 30), ForeColor = Color.OrangeRed };
            Button btn_Activate = new Button { Name = "btn_Activate", Text = "Activate", Location = new Point(214, 105), Size = new Size(90, 30) };
            Button btn_Cancel = new Button { Name = "btn_Cancel", Text = "Cancel", Location = new Point(310, 105), Size = new Size(90, 30), DialogResult = DialogResult.Cancel };
            btn_Activate.Click += btn_Activate_Click;
            CancelButton = btn_Cancel;
            Controls.AddRange(new Control[] { lbl_Key, txt_LicenseKey, lbl_Result, btn_Activate, btn_Cancel });
        }

        /// <summary>
        /// No key is ever accepted here.
        /// </summary>
        private void btn_Activate_Click(object sender, EventArgs e)
        {
            lbl_Result.Text = string.IsNullOrWhiteSpace(txt_LicenseKey.Text)
                ? "Please enter a license key."
                : "The license key is not valid.";
        }

        /// <summary>
        /// Whether the stored licence values (v7, v8) name a free licence: never, here.
        /// </summary>
        public bool GetIfFree(string strV7, string strV8)
        {
            return false;
        }
    }
}
