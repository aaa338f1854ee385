namespace CaltaRa.ToolControls
{
    partial class CPanelViewPage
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.pnl_TabControl = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pnl_NavigationFlow = new System.Windows.Forms.Panel();
            this.pnl_SupportControl = new System.Windows.Forms.Panel();
            this.pnl_MainControl = new System.Windows.Forms.Panel();
            this.pnl_TabControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl_TabControl
            // 
            this.pnl_TabControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(165)))), ((int)(((byte)(97)))));
            this.pnl_TabControl.Controls.Add(this.pictureBox1);
            this.pnl_TabControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_TabControl.Location = new System.Drawing.Point(0, 0);
            this.pnl_TabControl.Name = "pnl_TabControl";
            this.pnl_TabControl.Size = new System.Drawing.Size(843, 73);
            this.pnl_TabControl.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox1.Image = global::CaltaRa.Properties.Resources.Obveza_Excel_Splitter;
            this.pictureBox1.Location = new System.Drawing.Point(493, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(350, 73);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // pnl_NavigationFlow
            // 
            this.pnl_NavigationFlow.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_NavigationFlow.Location = new System.Drawing.Point(0, 526);
            this.pnl_NavigationFlow.Name = "pnl_NavigationFlow";
            this.pnl_NavigationFlow.Size = new System.Drawing.Size(843, 56);
            this.pnl_NavigationFlow.TabIndex = 4;
            // 
            // pnl_SupportControl
            // 
            this.pnl_SupportControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnl_SupportControl.Location = new System.Drawing.Point(0, 73);
            this.pnl_SupportControl.Name = "pnl_SupportControl";
            this.pnl_SupportControl.Size = new System.Drawing.Size(37, 453);
            this.pnl_SupportControl.TabIndex = 5;
            // 
            // pnl_MainControl
            // 
            this.pnl_MainControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_MainControl.Location = new System.Drawing.Point(37, 73);
            this.pnl_MainControl.Name = "pnl_MainControl";
            this.pnl_MainControl.Size = new System.Drawing.Size(806, 453);
            this.pnl_MainControl.TabIndex = 6;
            // 
            // CPanelViewPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.MintCream;
            this.Controls.Add(this.pnl_MainControl);
            this.Controls.Add(this.pnl_SupportControl);
            this.Controls.Add(this.pnl_NavigationFlow);
            this.Controls.Add(this.pnl_TabControl);
            this.Name = "CPanelViewPage";
            this.Size = new System.Drawing.Size(843, 582);
            this.pnl_TabControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnl_TabControl;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel pnl_NavigationFlow;
        private System.Windows.Forms.Panel pnl_SupportControl;
        private System.Windows.Forms.Panel pnl_MainControl;
    }
}
