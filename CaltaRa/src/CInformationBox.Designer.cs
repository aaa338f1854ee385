namespace CaltaRa
{
    partial class CInformationBox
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
            panel1 = new System.Windows.Forms.Panel();
            btn_Buy = new System.Windows.Forms.Button();
            btn_ContinueTrial = new System.Windows.Forms.Button();
            btn_Cancel = new System.Windows.Forms.Button();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            lbl_Message = new System.Windows.Forms.Label();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            panel1.Controls.Add(btn_Buy);
            panel1.Controls.Add(btn_ContinueTrial);
            panel1.Controls.Add(btn_Cancel);
            panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel1.Location = new System.Drawing.Point(0, 92);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(480, 59);
            panel1.TabIndex = 0;
            // 
            // btn_Buy
            // 
            btn_Buy.BackColor = System.Drawing.Color.FromArgb(109, 109, 109);
            btn_Buy.DialogResult = System.Windows.Forms.DialogResult.OK;
            btn_Buy.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(109, 109, 109);
            btn_Buy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn_Buy.Font = new System.Drawing.Font("Arial Unicode MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btn_Buy.ForeColor = System.Drawing.Color.White;
            btn_Buy.Location = new System.Drawing.Point(116, 13);
            btn_Buy.Name = "btn_Buy";
            btn_Buy.Size = new System.Drawing.Size(110, 34);
            btn_Buy.TabIndex = 2;
            btn_Buy.Text = "Buy Now";
            btn_Buy.UseVisualStyleBackColor = false;
            // 
            // btn_ContinueTrial
            // 
            btn_ContinueTrial.BackColor = System.Drawing.Color.FromArgb(109, 109, 109);
            btn_ContinueTrial.DialogResult = System.Windows.Forms.DialogResult.Ignore;
            btn_ContinueTrial.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(109, 109, 109);
            btn_ContinueTrial.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn_ContinueTrial.Font = new System.Drawing.Font("Arial Unicode MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btn_ContinueTrial.ForeColor = System.Drawing.Color.White;
            btn_ContinueTrial.Location = new System.Drawing.Point(232, 13);
            btn_ContinueTrial.Name = "btn_ContinueTrial";
            btn_ContinueTrial.Size = new System.Drawing.Size(120, 34);
            btn_ContinueTrial.TabIndex = 1;
            btn_ContinueTrial.Text = "Continue Trial";
            btn_ContinueTrial.UseVisualStyleBackColor = false;
            // 
            // btn_Cancel
            // 
            btn_Cancel.BackColor = System.Drawing.Color.White;
            btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btn_Cancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(109, 109, 109);
            btn_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn_Cancel.Font = new System.Drawing.Font("Arial Unicode MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btn_Cancel.ForeColor = System.Drawing.Color.FromArgb(61, 61, 61);
            btn_Cancel.Location = new System.Drawing.Point(358, 13);
            btn_Cancel.Name = "btn_Cancel";
            btn_Cancel.Size = new System.Drawing.Size(110, 34);
            btn_Cancel.TabIndex = 3;
            btn_Cancel.Text = "Cancel";
            btn_Cancel.UseVisualStyleBackColor = false;
            // 
            // pictureBox1
            // 
            pictureBox1.Location = new System.Drawing.Point(36, 24);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(32, 32);
            pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureBox1.TabIndex = 4;
            pictureBox1.TabStop = false;
            // 
            // lbl_Message
            // 
            lbl_Message.Font = new System.Drawing.Font("Arial Unicode MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lbl_Message.Location = new System.Drawing.Point(74, 16);
            lbl_Message.Name = "lbl_Message";
            lbl_Message.Size = new System.Drawing.Size(380, 66);
            lbl_Message.TabIndex = 5;
            lbl_Message.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbl_Message.UseCompatibleTextRendering = true;
            // 
            // CInformationBox
            // 
            AcceptButton = btn_ContinueTrial;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            CancelButton = btn_Cancel;
            ClientSize = new System.Drawing.Size(480, 151);
            Controls.Add(lbl_Message);
            Controls.Add(pictureBox1);
            Controls.Add(panel1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "CInformationBox";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Excel Splitter and Merge";
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btn_Buy;
        private System.Windows.Forms.Button btn_ContinueTrial;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lbl_Message;
    }
}
