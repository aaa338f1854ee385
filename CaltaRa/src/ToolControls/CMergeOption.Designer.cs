namespace CaltaRa.ToolControls
{
    partial class CMergeOption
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_DestinationPath = new System.Windows.Forms.TextBox();
            this.btn_BrowseFile = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial Unicode MS", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(8, 20);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Merge Options";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial Unicode MS", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(8, 60);
            this.label2.Name = "label2";
            this.label2.TabIndex = 1;
            this.label2.Text = "Select Destination Path:";
            // 
            // txt_DestinationPath
            // 
            this.txt_DestinationPath.BackColor = System.Drawing.Color.White;
            this.txt_DestinationPath.Font = new System.Drawing.Font("Arial Unicode MS", 9F);
            this.txt_DestinationPath.Location = new System.Drawing.Point(12, 86);
            this.txt_DestinationPath.Name = "txt_DestinationPath";
            this.txt_DestinationPath.ReadOnly = true;
            this.txt_DestinationPath.Size = new System.Drawing.Size(664, 24);
            this.txt_DestinationPath.TabIndex = 2;
            // 
            // btn_BrowseFile
            // 
            this.btn_BrowseFile.BackColor = System.Drawing.Color.FromArgb(76, 165, 97);
            this.btn_BrowseFile.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(76, 165, 97);
            this.btn_BrowseFile.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(76, 165, 97);
            this.btn_BrowseFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_BrowseFile.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_BrowseFile.ForeColor = System.Drawing.Color.White;
            this.btn_BrowseFile.Location = new System.Drawing.Point(682, 86);
            this.btn_BrowseFile.Name = "btn_BrowseFile";
            this.btn_BrowseFile.Size = new System.Drawing.Size(94, 24);
            this.btn_BrowseFile.TabIndex = 3;
            this.btn_BrowseFile.Text = "Browse";
            this.btn_BrowseFile.UseVisualStyleBackColor = false;
            this.btn_BrowseFile.Click += new System.EventHandler(this.btn_BrowseFile_Click);
            // 
            // CMergeOption
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.MintCream;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_DestinationPath);
            this.Controls.Add(this.btn_BrowseFile);
            this.Name = "CMergeOption";
            this.Size = new System.Drawing.Size(800, 451);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_DestinationPath;
        private System.Windows.Forms.Button btn_BrowseFile;
    }
}
