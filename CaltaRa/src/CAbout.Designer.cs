namespace CaltaRa
{
    partial class CAbout
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            lbl_ToolName = new System.Windows.Forms.Label();
            lbl_Version = new System.Windows.Forms.Label();
            lbl_License = new System.Windows.Forms.Label();
            btn_LicenseDetails = new System.Windows.Forms.Button();
            btn_Ok = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // lbl_ToolName
            // 
            lbl_ToolName.AutoSize = true;
            lbl_ToolName.Font = new System.Drawing.Font("Arial Unicode MS", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lbl_ToolName.Location = new System.Drawing.Point(24, 20);
            lbl_ToolName.Name = "lbl_ToolName";
            lbl_ToolName.TabIndex = 0;
            // 
            // lbl_Version
            // 
            lbl_Version.AutoSize = true;
            lbl_Version.Font = new System.Drawing.Font("Arial Unicode MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lbl_Version.Location = new System.Drawing.Point(26, 60);
            lbl_Version.Name = "lbl_Version";
            lbl_Version.TabIndex = 1;
            // 
            // lbl_License
            // 
            lbl_License.AutoSize = true;
            lbl_License.Font = new System.Drawing.Font("Arial Unicode MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lbl_License.Location = new System.Drawing.Point(26, 84);
            lbl_License.Name = "lbl_License";
            lbl_License.TabIndex = 2;
            // 
            // btn_LicenseDetails
            // 
            btn_LicenseDetails.BackColor = System.Drawing.Color.White;
            btn_LicenseDetails.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn_LicenseDetails.Font = new System.Drawing.Font("Arial Unicode MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btn_LicenseDetails.ForeColor = System.Drawing.Color.FromArgb(61, 61, 61);
            btn_LicenseDetails.Location = new System.Drawing.Point(170, 130);
            btn_LicenseDetails.Name = "btn_LicenseDetails";
            btn_LicenseDetails.Size = new System.Drawing.Size(130, 30);
            btn_LicenseDetails.TabIndex = 3;
            btn_LicenseDetails.Text = "License Details";
            btn_LicenseDetails.UseVisualStyleBackColor = false;
            btn_LicenseDetails.Click += btn_LicenseDetails_Click;
            // 
            // btn_Ok
            // 
            btn_Ok.BackColor = System.Drawing.Color.FromArgb(109, 109, 109);
            btn_Ok.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(109, 109, 109);
            btn_Ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn_Ok.Font = new System.Drawing.Font("Arial Unicode MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btn_Ok.ForeColor = System.Drawing.Color.White;
            btn_Ok.Location = new System.Drawing.Point(310, 130);
            btn_Ok.Name = "btn_Ok";
            btn_Ok.Size = new System.Drawing.Size(93, 30);
            btn_Ok.TabIndex = 4;
            btn_Ok.Text = "Ok";
            btn_Ok.UseVisualStyleBackColor = false;
            btn_Ok.Click += btn_Ok_Click;
            // 
            // CAbout
            // 
            AcceptButton = btn_Ok;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.MintCream;
            ClientSize = new System.Drawing.Size(420, 180);
            Controls.Add(lbl_ToolName);
            Controls.Add(lbl_Version);
            Controls.Add(lbl_License);
            Controls.Add(btn_LicenseDetails);
            Controls.Add(btn_Ok);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "CAbout";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "About";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbl_ToolName;
        private System.Windows.Forms.Label lbl_Version;
        private System.Windows.Forms.Label lbl_License;
        private System.Windows.Forms.Button btn_LicenseDetails;
        private System.Windows.Forms.Button btn_Ok;
    }
}
