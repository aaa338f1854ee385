namespace CaltaRa
{
    partial class CLicenseDetails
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CLicenseDetails));
            pictureBoxEmailExport = new System.Windows.Forms.PictureBox();
            pictureBoxProduct = new System.Windows.Forms.PictureBox();
            dtgv_LicDetails = new System.Windows.Forms.DataGridView();
            lbl_LicType = new System.Windows.Forms.Label();
            lbl_RemaingDays = new System.Windows.Forms.Label();
            Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            lbl_ToolName = new System.Windows.Forms.Label();
            imageListIcon = new System.Windows.Forms.ImageList(components);
            imageListProductImage = new System.Windows.Forms.ImageList(components);
            ((System.ComponentModel.ISupportInitialize)pictureBoxEmailExport).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxProduct).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtgv_LicDetails).BeginInit();
            SuspendLayout();
            // 
            // pictureBoxEmailExport
            // 
            pictureBoxEmailExport.Image = (System.Drawing.Image)resources.GetObject("pictureBoxEmailExport.Image");
            pictureBoxEmailExport.Location = new System.Drawing.Point(201, 35);
            pictureBoxEmailExport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            pictureBoxEmailExport.Name = "pictureBoxEmailExport";
            pictureBoxEmailExport.Size = new System.Drawing.Size(198, 35);
            pictureBoxEmailExport.TabIndex = 15;
            pictureBoxEmailExport.TabStop = false;
            // 
            // pictureBoxProduct
            // 
            pictureBoxProduct.Image = (System.Drawing.Image)resources.GetObject("pictureBoxProduct.Image");
            pictureBoxProduct.Location = new System.Drawing.Point(266, 22);
            pictureBoxProduct.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            pictureBoxProduct.Name = "pictureBoxProduct";
            pictureBoxProduct.Size = new System.Drawing.Size(56, 54);
            pictureBoxProduct.TabIndex = 14;
            pictureBoxProduct.TabStop = false;
            // 
            // dtgv_LicDetails
            // 
            dtgv_LicDetails.AllowUserToAddRows = false;
            dtgv_LicDetails.AllowUserToDeleteRows = false;
            dtgv_LicDetails.AllowUserToResizeRows = false;
            dtgv_LicDetails.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dtgv_LicDetails.BackgroundColor = System.Drawing.Color.White;
            dtgv_LicDetails.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            dtgv_LicDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dtgv_LicDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { Column1, Column2 });
            dtgv_LicDetails.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            dtgv_LicDetails.Location = new System.Drawing.Point(12, 145);
            dtgv_LicDetails.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            dtgv_LicDetails.MultiSelect = false;
            dtgv_LicDetails.Name = "dtgv_LicDetails";
            dtgv_LicDetails.ReadOnly = true;
            dtgv_LicDetails.RowHeadersVisible = false;
            dtgv_LicDetails.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dtgv_LicDetails.Size = new System.Drawing.Size(561, 272);
            dtgv_LicDetails.TabIndex = 16;
            // 
            // lbl_LicType
            // 
            lbl_LicType.AutoSize = true;
            lbl_LicType.Location = new System.Drawing.Point(12, 118);
            lbl_LicType.Name = "lbl_LicType";
            lbl_LicType.Size = new System.Drawing.Size(101, 20);
            lbl_LicType.TabIndex = 17;
            lbl_LicType.Text = "License Type:";
            // 
            // lbl_RemaingDays
            // 
            lbl_RemaingDays.AutoSize = true;
            lbl_RemaingDays.Location = new System.Drawing.Point(395, 118);
            lbl_RemaingDays.Name = "lbl_RemaingDays";
            lbl_RemaingDays.Size = new System.Drawing.Size(122, 20);
            lbl_RemaingDays.TabIndex = 18;
            lbl_RemaingDays.Text = "Remaining Days:";
            // 
            // Column1
            // 
            Column1.FillWeight = 11F;
            Column1.HeaderText = "S_no";
            Column1.Name = "Column1";
            Column1.ReadOnly = true;
            // 
            // Column2
            // 
            Column2.HeaderText = "Files";
            Column2.Name = "Column2";
            Column2.ReadOnly = true;
            // 
            // lbl_ToolName
            // 
            lbl_ToolName.AutoSize = true;
            lbl_ToolName.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lbl_ToolName.Location = new System.Drawing.Point(12, 95);
            lbl_ToolName.Name = "lbl_ToolName";
            lbl_ToolName.Size = new System.Drawing.Size(39, 17);
            lbl_ToolName.TabIndex = 19;
            lbl_ToolName.Text = "Tool";
            // 
            // imageListIcon
            // 
            imageListIcon.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("imageListIcon.ImageStream");
            imageListIcon.TransparentColor = System.Drawing.Color.Transparent;
            imageListIcon.Images.SetKeyName(0, "nucleus.ico");
            imageListIcon.Images.SetKeyName(1, "JalraTia.ico");
            imageListIcon.Images.SetKeyName(2, "obveza.ico");
            // 
            // imageListProductImage
            // 
            imageListProductImage.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("imageListProductImage.ImageStream");
            imageListProductImage.TransparentColor = System.Drawing.Color.Transparent;
            imageListProductImage.Images.SetKeyName(0, "nucleus.ico");
            imageListProductImage.Images.SetKeyName(1, "JalraTia.ico");
            imageListProductImage.Images.SetKeyName(2, "obveza-favicon-48x48.ico");
            // 
            // CLicenseDetails
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(585, 430);
            Controls.Add(lbl_ToolName);
            Controls.Add(lbl_RemaingDays);
            Controls.Add(lbl_LicType);
            Controls.Add(dtgv_LicDetails);
            Controls.Add(pictureBoxEmailExport);
            Controls.Add(pictureBoxProduct);
            Font = new System.Drawing.Font("Arial Unicode MS", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            MaximizeBox = false;
            Name = "CLicenseDetails";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)pictureBoxEmailExport).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxProduct).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtgv_LicDetails).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion

        private System.Windows.Forms.PictureBox pictureBoxEmailExport;
        private System.Windows.Forms.PictureBox pictureBoxProduct;
        private System.Windows.Forms.DataGridView dtgv_LicDetails;
        private System.Windows.Forms.Label lbl_LicType;
        private System.Windows.Forms.Label lbl_RemaingDays;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.Label lbl_ToolName;
        private System.Windows.Forms.ImageList imageListIcon;
        private System.Windows.Forms.ImageList imageListProductImage;
    }
}
