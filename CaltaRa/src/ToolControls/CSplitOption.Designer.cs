namespace CaltaRa.ToolControls
{
    partial class CSplitOption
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CSplitOption));
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_BrowseFile = new System.Windows.Forms.Button();
            this.txt_DestinationPath = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.pnl_SplitOptionControls = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.imageListSplitByRow = new System.Windows.Forms.ImageList(this.components);
            this.imageListSplitBySize = new System.Windows.Forms.ImageList(this.components);
            this.imageListSplitBySheet = new System.Windows.Forms.ImageList(this.components);
            this.btn_SplitByRow = new System.Windows.Forms.Button();
            this.btn_SplitBySize = new System.Windows.Forms.Button();
            this.btn_SplitBySheet = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btn_BrowseFile);
            this.panel1.Controls.Add(this.txt_DestinationPath);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.pnl_SplitOptionControls);
            this.panel1.Controls.Add(this.flowLayoutPanel1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(800, 451);
            this.panel1.TabIndex = 0;
            // 
            // btn_BrowseFile
            // 
            this.btn_BrowseFile.BackColor = System.Drawing.Color.FromArgb(76, 165, 97);
            this.btn_BrowseFile.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(76, 165, 97);
            this.btn_BrowseFile.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(76, 165, 97);
            this.btn_BrowseFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_BrowseFile.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_BrowseFile.ForeColor = System.Drawing.Color.White;
            this.btn_BrowseFile.Location = new System.Drawing.Point(682, 386);
            this.btn_BrowseFile.Name = "btn_BrowseFile";
            this.btn_BrowseFile.Size = new System.Drawing.Size(94, 24);
            this.btn_BrowseFile.TabIndex = 6;
            this.btn_BrowseFile.Text = "Browse";
            this.btn_BrowseFile.UseVisualStyleBackColor = false;
            this.btn_BrowseFile.Click += new System.EventHandler(this.btn_BrowseFile_Click);
            // 
            // txt_DestinationPath
            // 
            this.txt_DestinationPath.BackColor = System.Drawing.Color.White;
            this.txt_DestinationPath.Font = new System.Drawing.Font("Arial Unicode MS", 9F);
            this.txt_DestinationPath.Location = new System.Drawing.Point(12, 386);
            this.txt_DestinationPath.Name = "txt_DestinationPath";
            this.txt_DestinationPath.ReadOnly = true;
            this.txt_DestinationPath.Size = new System.Drawing.Size(664, 24);
            this.txt_DestinationPath.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial Unicode MS", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(8, 360);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(189, 20);
            this.label2.TabIndex = 4;
            this.label2.Text = "Select Destination Path:";
            // 
            // pnl_SplitOptionControls
            // 
            this.pnl_SplitOptionControls.Location = new System.Drawing.Point(0, 228);
            this.pnl_SplitOptionControls.Name = "pnl_SplitOptionControls";
            this.pnl_SplitOptionControls.Size = new System.Drawing.Size(800, 105);
            this.pnl_SplitOptionControls.TabIndex = 3;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btn_SplitByRow);
            this.flowLayoutPanel1.Controls.Add(this.btn_SplitBySize);
            this.flowLayoutPanel1.Controls.Add(this.btn_SplitBySheet);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 43);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(11);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(800, 185);
            this.flowLayoutPanel1.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial Unicode MS", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(8, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 20);
            this.label1.TabIndex = 1;
            this.label1.Text = "Split Options";
            // 
            // imageListSplitByRow
            // 
            this.imageListSplitByRow.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListSplitByRow.ImageStream")));
            this.imageListSplitByRow.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListSplitByRow.Images.SetKeyName(0, "Split-by-row.png");
            this.imageListSplitByRow.Images.SetKeyName(1, "JalraTia-split-by-row.png");
            this.imageListSplitByRow.Images.SetKeyName(2, "split-by-row.png");
            // 
            // imageListSplitBySize
            // 
            this.imageListSplitBySize.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListSplitBySize.ImageStream")));
            this.imageListSplitBySize.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListSplitBySize.Images.SetKeyName(0, "Split-by-size.png");
            this.imageListSplitBySize.Images.SetKeyName(1, "JalraTia-split-by-size.png");
            this.imageListSplitBySize.Images.SetKeyName(2, "split-by-size.png");
            // 
            // imageListSplitBySheet
            // 
            this.imageListSplitBySheet.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListSplitBySheet.ImageStream")));
            this.imageListSplitBySheet.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListSplitBySheet.Images.SetKeyName(0, "Split-by-sheet.png");
            this.imageListSplitBySheet.Images.SetKeyName(1, "JalraTia-split-by-sheet.png");
            this.imageListSplitBySheet.Images.SetKeyName(2, "split-by-sheet.png");
            // 
            // btn_SplitByRow
            // 
            this.btn_SplitByRow.BackColor = System.Drawing.Color.White;
            this.btn_SplitByRow.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_SplitByRow.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(236, 255, 244);
            this.btn_SplitByRow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_SplitByRow.Image = ((System.Drawing.Image)(resources.GetObject("btn_SplitByRow.Image")));
            this.btn_SplitByRow.Location = new System.Drawing.Point(14, 14);
            this.btn_SplitByRow.Name = "btn_SplitByRow";
            this.btn_SplitByRow.Size = new System.Drawing.Size(253, 157);
            this.btn_SplitByRow.TabIndex = 0;
            this.btn_SplitByRow.UseVisualStyleBackColor = false;
            this.btn_SplitByRow.Click += new System.EventHandler(this.btn_SplitByRow_Click);
            // 
            // btn_SplitBySize
            // 
            this.btn_SplitBySize.BackColor = System.Drawing.Color.White;
            this.btn_SplitBySize.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_SplitBySize.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(236, 255, 244);
            this.btn_SplitBySize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_SplitBySize.Image = ((System.Drawing.Image)(resources.GetObject("btn_SplitBySize.Image")));
            this.btn_SplitBySize.Location = new System.Drawing.Point(273, 14);
            this.btn_SplitBySize.Name = "btn_SplitBySize";
            this.btn_SplitBySize.Size = new System.Drawing.Size(253, 157);
            this.btn_SplitBySize.TabIndex = 1;
            this.btn_SplitBySize.UseVisualStyleBackColor = false;
            this.btn_SplitBySize.Click += new System.EventHandler(this.btn_SplitBySize_Click);
            // 
            // btn_SplitBySheet
            // 
            this.btn_SplitBySheet.BackColor = System.Drawing.Color.White;
            this.btn_SplitBySheet.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_SplitBySheet.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(236, 255, 244);
            this.btn_SplitBySheet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_SplitBySheet.Image = ((System.Drawing.Image)(resources.GetObject("btn_SplitBySheet.Image")));
            this.btn_SplitBySheet.Location = new System.Drawing.Point(532, 14);
            this.btn_SplitBySheet.Name = "btn_SplitBySheet";
            this.btn_SplitBySheet.Size = new System.Drawing.Size(253, 157);
            this.btn_SplitBySheet.TabIndex = 2;
            this.btn_SplitBySheet.UseVisualStyleBackColor = false;
            this.btn_SplitBySheet.Click += new System.EventHandler(this.btn_SplitBySheet_Click);
            // 
            // CSplitOption
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.MintCream;
            this.Controls.Add(this.panel1);
            this.Name = "CSplitOption";
            this.Size = new System.Drawing.Size(800, 451);
            this.Load += new System.EventHandler(this.CSplitOption_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button btn_SplitByRow;
        private System.Windows.Forms.Button btn_SplitBySize;
        private System.Windows.Forms.Button btn_SplitBySheet;
        private System.Windows.Forms.Button btn_BrowseFile;
        private System.Windows.Forms.TextBox txt_DestinationPath;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel pnl_SplitOptionControls;
        private System.Windows.Forms.ImageList imageListSplitByRow;
        private System.Windows.Forms.ImageList imageListSplitBySize;
        private System.Windows.Forms.ImageList imageListSplitBySheet;
    }
}
