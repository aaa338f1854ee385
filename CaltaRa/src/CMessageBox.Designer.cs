namespace CaltaRa
{
    partial class CMessageBox
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CMessageBox));
            panel1 = new System.Windows.Forms.Panel();
            btn_Ok = new System.Windows.Forms.Button();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            lbl_Message = new System.Windows.Forms.Label();
            imageListIcon = new System.Windows.Forms.ImageList(components);
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            panel1.Controls.Add(btn_Ok);
            panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel1.Location = new System.Drawing.Point(0, 92);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(426, 59);
            panel1.TabIndex = 0;
            // 
            // btn_Ok
            // 
            btn_Ok.BackColor = System.Drawing.Color.FromArgb(109, 109, 109);
            btn_Ok.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(109, 109, 109);
            btn_Ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn_Ok.Font = new System.Drawing.Font("Arial Unicode MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btn_Ok.ForeColor = System.Drawing.Color.White;
            btn_Ok.Location = new System.Drawing.Point(318, 13);
            btn_Ok.Name = "btn_Ok";
            btn_Ok.Size = new System.Drawing.Size(96, 34);
            btn_Ok.TabIndex = 6;
            btn_Ok.Text = "Ok";
            btn_Ok.UseVisualStyleBackColor = false;
            btn_Ok.Click += btn_Ok_Click;
            // 
            // pictureBox1
            // 
            pictureBox1.Image = (System.Drawing.Image)resources.GetObject("pictureBox1.Image");
            pictureBox1.Location = new System.Drawing.Point(36, 24);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(32, 32);
            pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureBox1.TabIndex = 1;
            pictureBox1.TabStop = false;
            // 
            // lbl_Message
            // 
            lbl_Message.AllowDrop = true;
            lbl_Message.AutoSize = true;
            lbl_Message.Font = new System.Drawing.Font("Arial Unicode MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lbl_Message.Location = new System.Drawing.Point(74, 31);
            lbl_Message.Name = "lbl_Message";
            lbl_Message.Size = new System.Drawing.Size(44, 53);
            lbl_Message.TabIndex = 2;
            lbl_Message.Text = "label1\r\n\r\n\r\n";
            lbl_Message.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbl_Message.UseCompatibleTextRendering = true;
            // 
            // imageListIcon
            // 
            imageListIcon.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("imageListIcon.ImageStream");
            imageListIcon.TransparentColor = System.Drawing.Color.Transparent;
            imageListIcon.Images.SetKeyName(0, "nucleus.ico");
            imageListIcon.Images.SetKeyName(1, "JalraTia.ico");
            imageListIcon.Images.SetKeyName(2, "obveza-favicon-48x48.ico");
            // 
            // CMessageBox
            // 
            AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(426, 151);
            Controls.Add(lbl_Message);
            Controls.Add(pictureBox1);
            Controls.Add(panel1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "CMessageBox";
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
        private System.Windows.Forms.Button btn_Ok;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lbl_Message;
        private System.Windows.Forms.ImageList imageListIcon;
    }
}
