namespace CaltaRa.ToolControls
{
    partial class CSelectFiles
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CSelectFiles));
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkBox_SelectAll = new System.Windows.Forms.CheckBox();
            this.dataGridView_AddFiles = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.SelectedPath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SizeInKB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_RemoveFile = new System.Windows.Forms.Button();
            this.btn_AddFile = new System.Windows.Forms.Button();
            this.labelHeading = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_AddFiles)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chkBox_SelectAll);
            this.panel1.Controls.Add(this.dataGridView_AddFiles);
            this.panel1.Controls.Add(this.btn_RemoveFile);
            this.panel1.Controls.Add(this.btn_AddFile);
            this.panel1.Controls.Add(this.labelHeading);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Font = new System.Drawing.Font("Arial Unicode MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(800, 451);
            this.panel1.TabIndex = 0;
            // 
            // chkBox_SelectAll
            // 
            this.chkBox_SelectAll.AutoSize = true;
            this.chkBox_SelectAll.BackColor = System.Drawing.Color.Transparent;
            this.chkBox_SelectAll.Location = new System.Drawing.Point(23, 100);
            this.chkBox_SelectAll.Name = "chkBox_SelectAll";
            this.chkBox_SelectAll.Size = new System.Drawing.Size(15, 14);
            this.chkBox_SelectAll.TabIndex = 4;
            this.chkBox_SelectAll.UseVisualStyleBackColor = false;
            this.chkBox_SelectAll.CheckedChanged += new System.EventHandler(this.chkBox_SelectAll_CheckedChanged);
            // 
            // dataGridView_AddFiles
            // 
            this.dataGridView_AddFiles.AllowUserToAddRows = false;
            this.dataGridView_AddFiles.AllowUserToDeleteRows = false;
            this.dataGridView_AddFiles.AllowUserToResizeRows = false;
            this.dataGridView_AddFiles.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_AddFiles.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_AddFiles.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial Unicode MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(165)))), ((int)(((byte)(97)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_AddFiles.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_AddFiles.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_AddFiles.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.SelectedPath,
            this.SizeInKB});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial Unicode MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(255)))), ((int)(((byte)(244)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_AddFiles.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView_AddFiles.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridView_AddFiles.Location = new System.Drawing.Point(12, 94);
            this.dataGridView_AddFiles.MultiSelect = false;
            this.dataGridView_AddFiles.Name = "dataGridView_AddFiles";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial Unicode MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(165)))), ((int)(((byte)(97)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_AddFiles.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView_AddFiles.RowHeadersVisible = false;
            this.dataGridView_AddFiles.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_AddFiles.Size = new System.Drawing.Size(780, 330);
            this.dataGridView_AddFiles.TabIndex = 3;
            this.dataGridView_AddFiles.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_AddFiles_CellContentClick);
            // 
            // Column1
            // 
            this.Column1.FillWeight = 20F;
            this.Column1.HeaderText = "";
            this.Column1.Name = "Column1";
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // SelectedPath
            // 
            this.SelectedPath.FillWeight = 305.345F;
            this.SelectedPath.HeaderText = "Selected Path";
            this.SelectedPath.MaxInputLength = 327670000;
            this.SelectedPath.Name = "SelectedPath";
            // 
            // SizeInKB
            // 
            this.SizeInKB.FillWeight = 122.138F;
            this.SizeInKB.HeaderText = "Size in KB";
            this.SizeInKB.Name = "SizeInKB";
            // 
            // btn_RemoveFile
            // 
            this.btn_RemoveFile.BackColor = System.Drawing.Color.White;
            this.btn_RemoveFile.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btn_RemoveFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_RemoveFile.Image = ((System.Drawing.Image)(resources.GetObject("btn_RemoveFile.Image")));
            this.btn_RemoveFile.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_RemoveFile.Location = new System.Drawing.Point(97, 62);
            this.btn_RemoveFile.Name = "btn_RemoveFile";
            this.btn_RemoveFile.Size = new System.Drawing.Size(80, 26);
            this.btn_RemoveFile.TabIndex = 2;
            this.btn_RemoveFile.Text = "Remove";
            this.btn_RemoveFile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_RemoveFile.UseVisualStyleBackColor = false;
            this.btn_RemoveFile.Click += new System.EventHandler(this.btn_RemoveFile_Click);
            // 
            // btn_AddFile
            // 
            this.btn_AddFile.BackColor = System.Drawing.Color.White;
            this.btn_AddFile.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btn_AddFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_AddFile.Image = ((System.Drawing.Image)(resources.GetObject("btn_AddFile.Image")));
            this.btn_AddFile.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_AddFile.Location = new System.Drawing.Point(12, 62);
            this.btn_AddFile.Name = "btn_AddFile";
            this.btn_AddFile.Size = new System.Drawing.Size(80, 26);
            this.btn_AddFile.TabIndex = 1;
            this.btn_AddFile.Text = "Add File";
            this.btn_AddFile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_AddFile.UseVisualStyleBackColor = false;
            this.btn_AddFile.Click += new System.EventHandler(this.btn_AddFile_Click);
            // 
            // labelHeading
            // 
            this.labelHeading.AutoSize = true;
            this.labelHeading.Font = new System.Drawing.Font("Arial Unicode MS", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHeading.Location = new System.Drawing.Point(8, 20);
            this.labelHeading.Name = "labelHeading";
            this.labelHeading.Size = new System.Drawing.Size(111, 20);
            this.labelHeading.TabIndex = 0;
            this.labelHeading.Text = "Add Excel Files";
            // 
            // CSelectFiles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.MintCream;
            this.Controls.Add(this.panel1);
            this.Name = "CSelectFiles";
            this.Size = new System.Drawing.Size(800, 451);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_AddFiles)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btn_AddFile;
        private System.Windows.Forms.Label labelHeading;
        private System.Windows.Forms.Button btn_RemoveFile;
        private System.Windows.Forms.DataGridView dataGridView_AddFiles;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn SelectedPath;
        private System.Windows.Forms.DataGridViewTextBoxColumn SizeInKB;
        private System.Windows.Forms.CheckBox chkBox_SelectAll;
    }
}
