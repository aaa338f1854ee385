namespace CaltaRa.ToolControls
{
    partial class CHomePage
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CHomePage));
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBoxObveza = new System.Windows.Forms.PictureBox();
            this.pictureBoxJalraTia = new System.Windows.Forms.PictureBox();
            this.labelQuickAndSecure = new System.Windows.Forms.Label();
            this.pnl_MergeExcel = new System.Windows.Forms.Panel();
            this.btn_Merge = new System.Windows.Forms.Button();
            this.labelMergeRow = new System.Windows.Forms.Label();
            this.labelNameMerge = new System.Windows.Forms.Label();
            this.pictureBoxMerge = new System.Windows.Forms.PictureBox();
            this.pnl_SplitExcel = new System.Windows.Forms.Panel();
            this.btn_Split = new System.Windows.Forms.Button();
            this.labelSplitRow = new System.Windows.Forms.Label();
            this.labelNameSplit = new System.Windows.Forms.Label();
            this.pictureBoxSplit = new System.Windows.Forms.PictureBox();
            this.picBox_SplitterAndMergeImg = new System.Windows.Forms.PictureBox();
            this.imageListSplit = new System.Windows.Forms.ImageList(this.components);
            this.imageListMerge = new System.Windows.Forms.ImageList(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxObveza)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxJalraTia)).BeginInit();
            this.pnl_MergeExcel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMerge)).BeginInit();
            this.pnl_SplitExcel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSplit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox_SplitterAndMergeImg)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pictureBoxObveza);
            this.panel1.Controls.Add(this.pictureBoxJalraTia);
            this.panel1.Controls.Add(this.labelQuickAndSecure);
            this.panel1.Controls.Add(this.pnl_MergeExcel);
            this.panel1.Controls.Add(this.pnl_SplitExcel);
            this.panel1.Controls.Add(this.picBox_SplitterAndMergeImg);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(831, 582);
            this.panel1.TabIndex = 0;
            // 
            // pictureBoxObveza
            // 
            this.pictureBoxObveza.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxObveza.Image")));
            this.pictureBoxObveza.Location = new System.Drawing.Point(54, 26);
            this.pictureBoxObveza.Name = "pictureBoxObveza";
            this.pictureBoxObveza.Size = new System.Drawing.Size(198, 35);
            this.pictureBoxObveza.TabIndex = 5;
            this.pictureBoxObveza.TabStop = false;
            // 
            // pictureBoxJalraTia
            // 
            this.pictureBoxJalraTia.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxJalraTia.Image")));
            this.pictureBoxJalraTia.Location = new System.Drawing.Point(54, 26);
            this.pictureBoxJalraTia.Name = "pictureBoxJalraTia";
            this.pictureBoxJalraTia.Size = new System.Drawing.Size(198, 35);
            this.pictureBoxJalraTia.TabIndex = 4;
            this.pictureBoxJalraTia.TabStop = false;
            // 
            // labelQuickAndSecure
            // 
            this.labelQuickAndSecure.AutoSize = true;
            this.labelQuickAndSecure.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelQuickAndSecure.Location = new System.Drawing.Point(244, 483);
            this.labelQuickAndSecure.Name = "labelQuickAndSecure";
            this.labelQuickAndSecure.Size = new System.Drawing.Size(351, 15);
            this.labelQuickAndSecure.TabIndex = 3;
            this.labelQuickAndSecure.Text = "A quick and secure way to Split and Merge Excel files.";
            // 
            // pnl_MergeExcel
            // 
            this.pnl_MergeExcel.BackColor = System.Drawing.Color.White;
            this.pnl_MergeExcel.Controls.Add(this.btn_Merge);
            this.pnl_MergeExcel.Controls.Add(this.labelMergeRow);
            this.pnl_MergeExcel.Controls.Add(this.labelNameMerge);
            this.pnl_MergeExcel.Controls.Add(this.pictureBoxMerge);
            this.pnl_MergeExcel.Location = new System.Drawing.Point(438, 103);
            this.pnl_MergeExcel.Name = "pnl_MergeExcel";
            this.pnl_MergeExcel.Size = new System.Drawing.Size(256, 311);
            this.pnl_MergeExcel.TabIndex = 2;
            // 
            // btn_Merge
            // 
            this.btn_Merge.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.btn_Merge.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.btn_Merge.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.btn_Merge.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Merge.Font = new System.Drawing.Font("Arial Unicode MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Merge.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.btn_Merge.Location = new System.Drawing.Point(56, 255);
            this.btn_Merge.Name = "btn_Merge";
            this.btn_Merge.Size = new System.Drawing.Size(145, 37);
            this.btn_Merge.TabIndex = 7;
            this.btn_Merge.Text = "Merge";
            this.btn_Merge.UseVisualStyleBackColor = true;
            this.btn_Merge.Click += new System.EventHandler(this.btn_Merge_Click);
            this.btn_Merge.MouseEnter += new System.EventHandler(this.btn_Merge_MouseEnter);
            this.btn_Merge.MouseLeave += new System.EventHandler(this.btn_Merge_MouseLeave);
            // 
            // labelMergeRow
            // 
            this.labelMergeRow.AutoSize = true;
            this.labelMergeRow.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMergeRow.Location = new System.Drawing.Point(38, 186);
            this.labelMergeRow.Name = "labelMergeRow";
            this.labelMergeRow.Size = new System.Drawing.Size(185, 34);
            this.labelMergeRow.TabIndex = 6;
            this.labelMergeRow.Text = "Combine multiple Excel files \r\ninto one neat workbook.";
            this.labelMergeRow.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelNameMerge
            // 
            this.labelNameMerge.AutoSize = true;
            this.labelNameMerge.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11F);
            this.labelNameMerge.Location = new System.Drawing.Point(64, 157);
            this.labelNameMerge.Name = "labelNameMerge";
            this.labelNameMerge.Size = new System.Drawing.Size(136, 17);
            this.labelNameMerge.TabIndex = 5;
            this.labelNameMerge.Text = "Merge Excel Files";
            // 
            // pictureBoxMerge
            // 
            this.pictureBoxMerge.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxMerge.Image")));
            this.pictureBoxMerge.Location = new System.Drawing.Point(3, 3);
            this.pictureBoxMerge.Name = "pictureBoxMerge";
            this.pictureBoxMerge.Size = new System.Drawing.Size(250, 152);
            this.pictureBoxMerge.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxMerge.TabIndex = 1;
            this.pictureBoxMerge.TabStop = false;
            // 
            // pnl_SplitExcel
            // 
            this.pnl_SplitExcel.BackColor = System.Drawing.Color.White;
            this.pnl_SplitExcel.Controls.Add(this.btn_Split);
            this.pnl_SplitExcel.Controls.Add(this.labelSplitRow);
            this.pnl_SplitExcel.Controls.Add(this.labelNameSplit);
            this.pnl_SplitExcel.Controls.Add(this.pictureBoxSplit);
            this.pnl_SplitExcel.Location = new System.Drawing.Point(134, 103);
            this.pnl_SplitExcel.Name = "pnl_SplitExcel";
            this.pnl_SplitExcel.Size = new System.Drawing.Size(256, 311);
            this.pnl_SplitExcel.TabIndex = 1;
            // 
            // btn_Split
            // 
            this.btn_Split.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.btn_Split.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.btn_Split.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.btn_Split.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Split.Font = new System.Drawing.Font("Arial Unicode MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Split.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.btn_Split.Location = new System.Drawing.Point(56, 255);
            this.btn_Split.Name = "btn_Split";
            this.btn_Split.Size = new System.Drawing.Size(145, 37);
            this.btn_Split.TabIndex = 5;
            this.btn_Split.Text = "Split";
            this.btn_Split.UseVisualStyleBackColor = true;
            this.btn_Split.Click += new System.EventHandler(this.btn_Split_Click);
            this.btn_Split.MouseEnter += new System.EventHandler(this.btn_Split_MouseEnter);
            this.btn_Split.MouseLeave += new System.EventHandler(this.btn_Split_MouseLeave);
            // 
            // labelSplitRow
            // 
            this.labelSplitRow.AutoSize = true;
            this.labelSplitRow.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSplitRow.Location = new System.Drawing.Point(17, 186);
            this.labelSplitRow.Name = "labelSplitRow";
            this.labelSplitRow.Size = new System.Drawing.Size(221, 34);
            this.labelSplitRow.TabIndex = 4;
            this.labelSplitRow.Text = "Break one Excel file into many-by \r\nsheet, row, size, or custom filter.";
            this.labelSplitRow.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelNameSplit
            // 
            this.labelNameSplit.AutoSize = true;
            this.labelNameSplit.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNameSplit.Location = new System.Drawing.Point(67, 155);
            this.labelNameSplit.Name = "labelNameSplit";
            this.labelNameSplit.Size = new System.Drawing.Size(122, 17);
            this.labelNameSplit.TabIndex = 3;
            this.labelNameSplit.Text = "Split Excel Files";
            // 
            // pictureBoxSplit
            // 
            this.pictureBoxSplit.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxSplit.Image")));
            this.pictureBoxSplit.Location = new System.Drawing.Point(3, 3);
            this.pictureBoxSplit.Name = "pictureBoxSplit";
            this.pictureBoxSplit.Size = new System.Drawing.Size(250, 149);
            this.pictureBoxSplit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxSplit.TabIndex = 0;
            this.pictureBoxSplit.TabStop = false;
            // 
            // picBox_SplitterAndMergeImg
            // 
            this.picBox_SplitterAndMergeImg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picBox_SplitterAndMergeImg.Image = global::CaltaRa.Properties.Resources.Kernel_bg_line;
            this.picBox_SplitterAndMergeImg.Location = new System.Drawing.Point(0, 0);
            this.picBox_SplitterAndMergeImg.Name = "picBox_SplitterAndMergeImg";
            this.picBox_SplitterAndMergeImg.Size = new System.Drawing.Size(831, 582);
            this.picBox_SplitterAndMergeImg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picBox_SplitterAndMergeImg.TabIndex = 0;
            this.picBox_SplitterAndMergeImg.TabStop = false;
            // 
            // imageListSplit
            // 
            this.imageListSplit.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListSplit.ImageStream")));
            this.imageListSplit.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListSplit.Images.SetKeyName(0, "split.png");
            this.imageListSplit.Images.SetKeyName(1, "csv-split.png");
            this.imageListSplit.Images.SetKeyName(2, "JalraTia-split.png");
            this.imageListSplit.Images.SetKeyName(3, "JalraTia-csv-split.png");
            this.imageListSplit.Images.SetKeyName(4, "split.png");
            this.imageListSplit.Images.SetKeyName(5, "csv-split.png");
            // 
            // imageListMerge
            // 
            this.imageListMerge.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListMerge.ImageStream")));
            this.imageListMerge.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListMerge.Images.SetKeyName(0, "merge.png");
            this.imageListMerge.Images.SetKeyName(1, "csv-merge.png");
            this.imageListMerge.Images.SetKeyName(2, "JalraTia-merge.png");
            this.imageListMerge.Images.SetKeyName(3, "JalraTia-csv-merge.png");
            this.imageListMerge.Images.SetKeyName(4, "merge.png");
            this.imageListMerge.Images.SetKeyName(5, "csv-merge.png");
            // 
            // CHomePage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.MintCream;
            this.Controls.Add(this.panel1);
            this.Name = "CHomePage";
            this.Size = new System.Drawing.Size(831, 582);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxObveza)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxJalraTia)).EndInit();
            this.pnl_MergeExcel.ResumeLayout(false);
            this.pnl_MergeExcel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMerge)).EndInit();
            this.pnl_SplitExcel.ResumeLayout(false);
            this.pnl_SplitExcel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSplit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox_SplitterAndMergeImg)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox picBox_SplitterAndMergeImg;
        private System.Windows.Forms.Label labelQuickAndSecure;
        private System.Windows.Forms.Panel pnl_MergeExcel;
        private System.Windows.Forms.Panel pnl_SplitExcel;
        private System.Windows.Forms.PictureBox pictureBoxSplit;
        private System.Windows.Forms.PictureBox pictureBoxMerge;
        private System.Windows.Forms.Button btn_Merge;
        private System.Windows.Forms.Label labelMergeRow;
        private System.Windows.Forms.Label labelNameMerge;
        private System.Windows.Forms.Button btn_Split;
        private System.Windows.Forms.Label labelSplitRow;
        private System.Windows.Forms.Label labelNameSplit;
        private System.Windows.Forms.ImageList imageListSplit;
        private System.Windows.Forms.ImageList imageListMerge;
        private System.Windows.Forms.PictureBox pictureBoxJalraTia;
        private System.Windows.Forms.PictureBox pictureBoxObveza;
    }
}
