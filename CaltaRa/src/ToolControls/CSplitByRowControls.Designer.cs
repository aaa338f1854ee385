namespace CaltaRa.ToolControls
{
    partial class CSplitByRowControls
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkBox_CreateFolders = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_RowsAsHeading = new System.Windows.Forms.TextBox();
            this.chkBox_KeepTheFirst = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_SplitEveryRows = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_EndSheet = new System.Windows.Forms.TextBox();
            this.labelTo = new System.Windows.Forms.Label();
            this.txt_StartSheet = new System.Windows.Forms.TextBox();
            this.chkBox_AllSheets = new System.Windows.Forms.CheckBox();
            this.drpdwn_Output = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chkBox_CreateFolders);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.txt_RowsAsHeading);
            this.panel1.Controls.Add(this.chkBox_KeepTheFirst);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.txt_SplitEveryRows);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.txt_EndSheet);
            this.panel1.Controls.Add(this.labelTo);
            this.panel1.Controls.Add(this.txt_StartSheet);
            this.panel1.Controls.Add(this.chkBox_AllSheets);
            this.panel1.Controls.Add(this.drpdwn_Output);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(800, 122);
            this.panel1.TabIndex = 0;
            // 
            // chkBox_CreateFolders
            // 
            this.chkBox_CreateFolders.AutoSize = true;
            this.chkBox_CreateFolders.Checked = true;
            this.chkBox_CreateFolders.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBox_CreateFolders.Font = new System.Drawing.Font("Arial Unicode MS", 9F);
            this.chkBox_CreateFolders.Location = new System.Drawing.Point(438, 73);
            this.chkBox_CreateFolders.Name = "chkBox_CreateFolders";
            this.chkBox_CreateFolders.Size = new System.Drawing.Size(102, 20);
            this.chkBox_CreateFolders.TabIndex = 12;
            this.chkBox_CreateFolders.Text = "Create Folder";
            this.chkBox_CreateFolders.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial Unicode MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(306, 75);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(119, 16);
            this.label5.TabIndex = 11;
            this.label5.Text = "Row(s) as Headings";
            // 
            // txt_RowsAsHeading
            // 
            this.txt_RowsAsHeading.Enabled = false;
            this.txt_RowsAsHeading.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.txt_RowsAsHeading.Location = new System.Drawing.Point(272, 72);
            this.txt_RowsAsHeading.Name = "txt_RowsAsHeading";
            this.txt_RowsAsHeading.Size = new System.Drawing.Size(31, 22);
            this.txt_RowsAsHeading.TabIndex = 10;
            this.txt_RowsAsHeading.Text = "1";
            this.txt_RowsAsHeading.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_RowsAsHeading.TextChanged += new System.EventHandler(this.txt_RowsAsHeading_TextChanged);
            this.txt_RowsAsHeading.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_RowsAsHeading_KeyPress);
            // 
            // chkBox_KeepTheFirst
            // 
            this.chkBox_KeepTheFirst.AutoSize = true;
            this.chkBox_KeepTheFirst.Font = new System.Drawing.Font("Arial Unicode MS", 9F);
            this.chkBox_KeepTheFirst.Location = new System.Drawing.Point(159, 73);
            this.chkBox_KeepTheFirst.Name = "chkBox_KeepTheFirst";
            this.chkBox_KeepTheFirst.Size = new System.Drawing.Size(102, 20);
            this.chkBox_KeepTheFirst.TabIndex = 9;
            this.chkBox_KeepTheFirst.Text = "Keep the First";
            this.chkBox_KeepTheFirst.UseVisualStyleBackColor = true;
            this.chkBox_KeepTheFirst.CheckedChanged += new System.EventHandler(this.chkBox_KeepTheFirst_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial Unicode MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(114, 75);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(39, 16);
            this.label4.TabIndex = 8;
            this.label4.Text = "Rows";
            // 
            // txt_SplitEveryRows
            // 
            this.txt_SplitEveryRows.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.txt_SplitEveryRows.Location = new System.Drawing.Point(80, 72);
            this.txt_SplitEveryRows.Name = "txt_SplitEveryRows";
            this.txt_SplitEveryRows.Size = new System.Drawing.Size(31, 22);
            this.txt_SplitEveryRows.TabIndex = 7;
            this.txt_SplitEveryRows.Text = "10";
            this.txt_SplitEveryRows.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial Unicode MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(8, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 16);
            this.label3.TabIndex = 6;
            this.label3.Text = "Split Every";
            // 
            // txt_EndSheet
            // 
            this.txt_EndSheet.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.txt_EndSheet.Location = new System.Drawing.Point(280, 17);
            this.txt_EndSheet.Name = "txt_EndSheet";
            this.txt_EndSheet.Size = new System.Drawing.Size(31, 22);
            this.txt_EndSheet.TabIndex = 5;
            this.txt_EndSheet.Text = "1";
            this.txt_EndSheet.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_EndSheet.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_EndSheet_KeyPress);
            // 
            // labelTo
            // 
            this.labelTo.AutoSize = true;
            this.labelTo.Font = new System.Drawing.Font("Arial Unicode MS", 9F);
            this.labelTo.Location = new System.Drawing.Point(256, 20);
            this.labelTo.Name = "labelTo";
            this.labelTo.Size = new System.Drawing.Size(22, 16);
            this.labelTo.TabIndex = 4;
            this.labelTo.Text = "To";
            // 
            // txt_StartSheet
            // 
            this.txt_StartSheet.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.txt_StartSheet.Location = new System.Drawing.Point(223, 17);
            this.txt_StartSheet.Name = "txt_StartSheet";
            this.txt_StartSheet.Size = new System.Drawing.Size(31, 22);
            this.txt_StartSheet.TabIndex = 3;
            this.txt_StartSheet.Text = "1";
            this.txt_StartSheet.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_StartSheet.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_StartSheet_KeyPress);
            // 
            // chkBox_AllSheets
            // 
            this.chkBox_AllSheets.AutoSize = true;
            this.chkBox_AllSheets.Checked = true;
            this.chkBox_AllSheets.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBox_AllSheets.Font = new System.Drawing.Font("Arial Unicode MS", 9F);
            this.chkBox_AllSheets.Location = new System.Drawing.Point(135, 17);
            this.chkBox_AllSheets.Name = "chkBox_AllSheets";
            this.chkBox_AllSheets.Size = new System.Drawing.Size(82, 20);
            this.chkBox_AllSheets.TabIndex = 2;
            this.chkBox_AllSheets.Text = "All Sheets";
            this.chkBox_AllSheets.UseVisualStyleBackColor = true;
            this.chkBox_AllSheets.CheckedChanged += new System.EventHandler(this.chkBox_AllSheets_CheckedChanged);
            // 
            // drpdwn_Output
            // 
            this.drpdwn_Output.BackColor = System.Drawing.Color.White;
            this.drpdwn_Output.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.drpdwn_Output.FormattingEnabled = true;
            this.drpdwn_Output.Location = new System.Drawing.Point(56, 16);
            this.drpdwn_Output.Name = "drpdwn_Output";
            this.drpdwn_Output.Size = new System.Drawing.Size(64, 23);
            this.drpdwn_Output.TabIndex = 1;
            this.drpdwn_Output.KeyDown += new System.Windows.Forms.KeyEventHandler(this.drpdwn_Output_KeyDown);
            this.drpdwn_Output.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.drpdwn_Output_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial Unicode MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(8, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Output";
            // 
            // CSplitByRowControls
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.MintCream;
            this.Controls.Add(this.panel1);
            this.Name = "CSplitByRowControls";
            this.Size = new System.Drawing.Size(800, 122);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txt_EndSheet;
        private System.Windows.Forms.Label labelTo;
        private System.Windows.Forms.TextBox txt_StartSheet;
        private System.Windows.Forms.CheckBox chkBox_AllSheets;
        private System.Windows.Forms.ComboBox drpdwn_Output;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_SplitEveryRows;
        private System.Windows.Forms.CheckBox chkBox_KeepTheFirst;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txt_RowsAsHeading;
        private System.Windows.Forms.CheckBox chkBox_CreateFolders;
    }
}
