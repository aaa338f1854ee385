using CaltaRa.CommonAssets;

namespace CaltaRa.ToolControls
{
    partial class CStatusPage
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lnklbl_OpenFolderLocation = new System.Windows.Forms.LinkLabel();
            this.lnkLbl_ViewReports = new System.Windows.Forms.LinkLabel();
            this.lbl_FailedFileCount = new System.Windows.Forms.Label();
            this.lbl_SuccessFileCount = new System.Windows.Forms.Label();
            this.lbl_TotalFileCount = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dtGrdView_Status = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtGrdView_Status)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lnklbl_OpenFolderLocation);
            this.panel1.Controls.Add(this.lnkLbl_ViewReports);
            this.panel1.Controls.Add(this.lbl_FailedFileCount);
            this.panel1.Controls.Add(this.lbl_SuccessFileCount);
            this.panel1.Controls.Add(this.lbl_TotalFileCount);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.dtGrdView_Status);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(800, 451);
            this.panel1.TabIndex = 0;
            // 
            // lnklbl_OpenFolderLocation
            // 
            this.lnklbl_OpenFolderLocation.AutoSize = true;
            this.lnklbl_OpenFolderLocation.Font = new System.Drawing.Font("Arial Unicode MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnklbl_OpenFolderLocation.LinkColor = System.Drawing.Color.FromArgb(76, 165, 97);
            this.lnklbl_OpenFolderLocation.Location = new System.Drawing.Point(579, 422);
            this.lnklbl_OpenFolderLocation.Name = "lnklbl_OpenFolderLocation";
            this.lnklbl_OpenFolderLocation.Size = new System.Drawing.Size(126, 16);
            this.lnklbl_OpenFolderLocation.TabIndex = 11;
            this.lnklbl_OpenFolderLocation.TabStop = true;
            this.lnklbl_OpenFolderLocation.Text = "Open Folder Location";
            this.lnklbl_OpenFolderLocation.Visible = false;
            this.lnklbl_OpenFolderLocation.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklbl_OpenFolderLocation_LinkClicked);
            // 
            // lnkLbl_ViewReports
            // 
            this.lnkLbl_ViewReports.AutoSize = true;
            this.lnkLbl_ViewReports.Font = new System.Drawing.Font("Arial Unicode MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkLbl_ViewReports.LinkColor = System.Drawing.Color.FromArgb(76, 165, 97);
            this.lnkLbl_ViewReports.Location = new System.Drawing.Point(711, 422);
            this.lnkLbl_ViewReports.Name = "lnkLbl_ViewReports";
            this.lnkLbl_ViewReports.Size = new System.Drawing.Size(82, 16);
            this.lnkLbl_ViewReports.TabIndex = 10;
            this.lnkLbl_ViewReports.TabStop = true;
            this.lnkLbl_ViewReports.Text = "Save Reports";
            this.lnkLbl_ViewReports.Visible = false;
            this.lnkLbl_ViewReports.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLbl_ViewReports_LinkClicked);
            // 
            // lbl_FailedFileCount
            // 
            this.lbl_FailedFileCount.AutoSize = true;
            this.lbl_FailedFileCount.Font = new System.Drawing.Font("Arial Unicode MS", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_FailedFileCount.Location = new System.Drawing.Point(701, 388);
            this.lbl_FailedFileCount.Name = "lbl_FailedFileCount";
            this.lbl_FailedFileCount.Size = new System.Drawing.Size(17, 20);
            this.lbl_FailedFileCount.TabIndex = 9;
            this.lbl_FailedFileCount.Text = "0";
            // 
            // lbl_SuccessFileCount
            // 
            this.lbl_SuccessFileCount.AutoSize = true;
            this.lbl_SuccessFileCount.Font = new System.Drawing.Font("Arial Unicode MS", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_SuccessFileCount.Location = new System.Drawing.Point(434, 388);
            this.lbl_SuccessFileCount.Name = "lbl_SuccessFileCount";
            this.lbl_SuccessFileCount.Size = new System.Drawing.Size(17, 20);
            this.lbl_SuccessFileCount.TabIndex = 8;
            this.lbl_SuccessFileCount.Text = "0";
            // 
            // lbl_TotalFileCount
            // 
            this.lbl_TotalFileCount.AutoSize = true;
            this.lbl_TotalFileCount.Font = new System.Drawing.Font("Arial Unicode MS", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_TotalFileCount.Location = new System.Drawing.Point(157, 388);
            this.lbl_TotalFileCount.Name = "lbl_TotalFileCount";
            this.lbl_TotalFileCount.Size = new System.Drawing.Size(17, 20);
            this.lbl_TotalFileCount.TabIndex = 7;
            this.lbl_TotalFileCount.Text = "0";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial Unicode MS", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(614, 388);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(91, 20);
            this.label4.TabIndex = 6;
            this.label4.Text = "Failed Files :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial Unicode MS", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(313, 388);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(125, 20);
            this.label3.TabIndex = 5;
            this.label3.Text = "Successful Files :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial Unicode MS", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(77, 388);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 20);
            this.label2.TabIndex = 4;
            this.label2.Text = "Total Files :";
            // 
            // dtGrdView_Status
            // 
            this.dtGrdView_Status.AllowUserToAddRows = false;
            this.dtGrdView_Status.AllowUserToDeleteRows = false;
            this.dtGrdView_Status.AllowUserToResizeRows = false;
            this.dtGrdView_Status.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dtGrdView_Status.BackgroundColor = System.Drawing.Color.White;
            this.dtGrdView_Status.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(76, 165, 97);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtGrdView_Status.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtGrdView_Status.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtGrdView_Status.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial Unicode MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(236, 255, 244);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtGrdView_Status.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtGrdView_Status.Location = new System.Drawing.Point(12, 54);
            this.dtGrdView_Status.MultiSelect = false;
            this.dtGrdView_Status.Name = "dtGrdView_Status";
            this.dtGrdView_Status.ReadOnly = true;
            this.dtGrdView_Status.RowHeadersVisible = false;
            this.dtGrdView_Status.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtGrdView_Status.Size = new System.Drawing.Size(780, 316);
            this.dtGrdView_Status.TabIndex = 3;
            this.dtGrdView_Status.CellPainting += dtGrdView_Status_CellPainting;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial Unicode MS", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(8, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(133, 20);
            this.label1.TabIndex = 2;
            this.label1.Text = "Process Summary";
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column1.FillWeight = 50.63485F;
            this.Column1.Frozen = true;
            this.Column1.HeaderText = "Source Path";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Column1.Width = 450;
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column2.FillWeight = 1.353874F;
            this.Column2.Frozen = true;
            this.Column2.HeaderText = "Total Records";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Column2.Width = 150;
            // 
            // Column3
            // 
            this.Column3.FillWeight = 1.353874F;
            this.Column3.HeaderText = "Column3";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // CStatusPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.MintCream;
            this.Controls.Add(this.panel1);
            this.Name = "CStatusPage";
            this.Size = new System.Drawing.Size(800, 451);
            this.Load += new System.EventHandler(this.CStatusPage_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtGrdView_Status)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dtGrdView_Status;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbl_FailedFileCount;
        private System.Windows.Forms.Label lbl_SuccessFileCount;
        private System.Windows.Forms.Label lbl_TotalFileCount;
        private System.Windows.Forms.LinkLabel lnkLbl_ViewReports;
        private System.Windows.Forms.LinkLabel lnklbl_OpenFolderLocation;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
    }
}
