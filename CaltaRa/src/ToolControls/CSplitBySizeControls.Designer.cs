using CaltaRa;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CaltaRa.ToolControls
{
    public class CSplitBySizeControls : UserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
               

        public CSplitBySizeControls(AssemblyLogs.ILogger objLogger)
        {
            InitializeComponent();

            #region Global Initialize
            this.m_objLogger = objLogger;
            #endregion

            #region Private Initializer Call
            this.DefaultControls();
            #endregion

            #region Tool Tip
                ToolTip toolTip = new ToolTip();
                toolTip.SetToolTip(this.upDwn_SizeUpto, "Size");
                toolTip.SetToolTip(this.drpdwn_SizeUnit, "Size unit");
            toolTip.SetToolTip(this.chkBox_AllSheets, "All sheets");
            toolTip.SetToolTip(this.chkBox_KeepTheFirst, "Keep the first rows as heading");
            toolTip.SetToolTip(this.chkBox_CreateFolders, "Create folder");
            #endregion

            #region Changes by Tool Type
            if (CProjectAttribute.GetToolType() == ENExcelAndCSV.CSV)
            {
                this.labelSplitBySize.Text = "Split CSV after File Size";
            }
            else
            {
                this.labelSplitBySize.Text = "Split Excel after File Size";
            }
            #endregion

            #region Changes by Diff Company
            if (CProjectAttribute.GetCompanyIconType() == ENCompanyIcon.JALRATIA)
            {
                this.BackColor = Color.FromArgb(241, 249, 255);
            }
            #endregion
        }

        private void DefaultControls()
        {
            chkBox_AllSheets.Enabled = false;
            txt_StartSheet.Enabled = false;
            txt_EndSheet.Enabled = false;
            chkBox_KeepTheFirst.Enabled = false;
            txt_RowsAsHeading.Enabled = false;

            string[] items = { "KB", "MB", "GB" };
            this.drpdwn_SizeUnit.Items.AddRange(items);
            drpdwn_SizeUnit.Text = items[0];

        }

        public int GetSplitSize()
        {
            return (int)upDwn_SizeUpto.Value;
        }

        public string GetSizeUnit()
        {
            return drpdwn_SizeUnit.Text;
        }

        public bool GetCreateFolderCheck()
        {
            return chkBox_CreateFolders.Checked;
        }

        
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
            this.panel1 = new Panel();
            this.upDwn_SizeUpto = new NumericUpDown();
            this.drpdwn_SizeUnit = new ComboBox();
            this.chkBox_CreateFolders = new CheckBox();
            this.label5 = new Label();
            this.txt_RowsAsHeading = new TextBox();
            this.chkBox_KeepTheFirst = new CheckBox();
            this.labelSplitBySize = new Label();
            this.txt_EndSheet = new TextBox();
            this.labelTo = new Label();
            this.txt_StartSheet = new TextBox();
            this.chkBox_AllSheets = new CheckBox();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.upDwn_SizeUpto)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.upDwn_SizeUpto);
            this.panel1.Controls.Add(this.drpdwn_SizeUnit);
            this.panel1.Controls.Add(this.chkBox_CreateFolders);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.txt_RowsAsHeading);
            this.panel1.Controls.Add(this.chkBox_KeepTheFirst);
            this.panel1.Controls.Add(this.labelSplitBySize);
            this.panel1.Controls.Add(this.txt_EndSheet);
            this.panel1.Controls.Add(this.labelTo);
            this.panel1.Controls.Add(this.txt_StartSheet);
            this.panel1.Controls.Add(this.chkBox_AllSheets);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(800, 122);
            this.panel1.TabIndex = 1;
            // 
            // upDwn_SizeUpto
            // 
            this.upDwn_SizeUpto.BackColor = Color.White;
            this.upDwn_SizeUpto.BorderStyle = BorderStyle.FixedSingle;
            this.upDwn_SizeUpto.Font = new Font("Arial Unicode MS", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.upDwn_SizeUpto.Location = new Point(153, 72);
            this.upDwn_SizeUpto.Maximum = new decimal(new int[] { 1569325056, 23283064, 0, 0 });
            this.upDwn_SizeUpto.Minimum = new decimal(new int[] { 1024, 0, 0, 0 });
            this.upDwn_SizeUpto.Name = "upDwn_SizeUpto";
            this.upDwn_SizeUpto.Size = new Size(51, 24);
            this.upDwn_SizeUpto.TabIndex = 17;
            this.upDwn_SizeUpto.TextAlign = HorizontalAlignment.Center;
            this.upDwn_SizeUpto.Value = new decimal(new int[] { 1024, 0, 0, 0 });
            this.upDwn_SizeUpto.ValueChanged += new EventHandler(this.upDwn_SizeUpto_ValueChanged);
            this.upDwn_SizeUpto.KeyPress += new KeyPressEventHandler(this.upDwn_SizeUpto_KeyPress);
            // 
            // drpdwn_SizeUnit
            // 
            this.drpdwn_SizeUnit.Font = new Font("Arial Unicode MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.drpdwn_SizeUnit.FormattingEnabled = true;
            this.drpdwn_SizeUnit.Location = new Point(210, 73);
            this.drpdwn_SizeUnit.Name = "drpdwn_SizeUnit";
            this.drpdwn_SizeUnit.Size = new Size(64, 23);
            this.drpdwn_SizeUnit.TabIndex = 14;
            this.drpdwn_SizeUnit.TextChanged += new EventHandler(this.drpdwn_SizeUnit_TextChanged);
            this.drpdwn_SizeUnit.KeyDown += new KeyEventHandler(this.drpdwn_SizeUnit_KeyDown);
            this.drpdwn_SizeUnit.KeyPress += new KeyPressEventHandler(this.drpdwn_SizeUnit_KeyPress);
            // 
            // chkBox_CreateFolders
            // 
            this.chkBox_CreateFolders.AutoSize = true;
            this.chkBox_CreateFolders.Checked = true;
            this.chkBox_CreateFolders.CheckState = CheckState.Checked;
            this.chkBox_CreateFolders.Font = new Font("Arial Unicode MS", 9F);
            this.chkBox_CreateFolders.Location = new Point(582, 76);
            this.chkBox_CreateFolders.Name = "chkBox_CreateFolders";
            this.chkBox_CreateFolders.Size = new Size(102, 20);
            this.chkBox_CreateFolders.TabIndex = 12;
            this.chkBox_CreateFolders.Text = "Create Folder";
            this.chkBox_CreateFolders.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Arial Unicode MS", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new Point(451, 77);
            this.label5.Name = "label5";
            this.label5.Size = new Size(119, 16);
            this.label5.TabIndex = 11;
            this.label5.Text = "Row(s) as Headings";
            // 
            // txt_RowsAsHeading
            // 
            this.txt_RowsAsHeading.Font = new Font("Arial Unicode MS", 8.25F);
            this.txt_RowsAsHeading.Location = new Point(414, 73);
            this.txt_RowsAsHeading.Name = "txt_RowsAsHeading";
            this.txt_RowsAsHeading.Size = new Size(31, 22);
            this.txt_RowsAsHeading.TabIndex = 10;
            this.txt_RowsAsHeading.Text = "1";
            this.txt_RowsAsHeading.TextAlign = HorizontalAlignment.Center;
            // 
            // chkBox_KeepTheFirst
            // 
            this.chkBox_KeepTheFirst.AutoSize = true;
            this.chkBox_KeepTheFirst.Font = new Font("Arial Unicode MS", 9F);
            this.chkBox_KeepTheFirst.Location = new Point(301, 75);
            this.chkBox_KeepTheFirst.Name = "chkBox_KeepTheFirst";
            this.chkBox_KeepTheFirst.Size = new Size(102, 20);
            this.chkBox_KeepTheFirst.TabIndex = 9;
            this.chkBox_KeepTheFirst.Text = "Keep the First";
            this.chkBox_KeepTheFirst.UseVisualStyleBackColor = true;
            // 
            // labelSplitBySize
            // 
            this.labelSplitBySize.AutoSize = true;
            this.labelSplitBySize.Font = new Font("Arial Unicode MS", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelSplitBySize.Location = new Point(8, 77);
            this.labelSplitBySize.Name = "labelSplitBySize";
            this.labelSplitBySize.Size = new Size(142, 16);
            this.labelSplitBySize.TabIndex = 6;
            this.labelSplitBySize.Text = "Split Excel after File Size";
            // 
            // txt_EndSheet
            // 
            this.txt_EndSheet.Font = new Font("Arial Unicode MS", 8.25F);
            this.txt_EndSheet.Location = new Point(153, 17);
            this.txt_EndSheet.Name = "txt_EndSheet";
            this.txt_EndSheet.Size = new Size(31, 22);
            this.txt_EndSheet.TabIndex = 5;
            this.txt_EndSheet.Text = "1";
            this.txt_EndSheet.TextAlign = HorizontalAlignment.Center;
            // 
            // labelTo
            // 
            this.labelTo.AutoSize = true;
            this.labelTo.Font = new Font("Arial Unicode MS", 9F);
            this.labelTo.Location = new Point(129, 20);
            this.labelTo.Name = "labelTo";
            this.labelTo.Size = new Size(22, 16);
            this.labelTo.TabIndex = 4;
            this.labelTo.Text = "To";
            // 
            // txt_StartSheet
            // 
            this.txt_StartSheet.Font = new Font("Arial Unicode MS", 8.25F);
            this.txt_StartSheet.Location = new Point(96, 17);
            this.txt_StartSheet.Name = "txt_StartSheet";
            this.txt_StartSheet.Size = new Size(31, 22);
            this.txt_StartSheet.TabIndex = 3;
            this.txt_StartSheet.Text = "1";
            this.txt_StartSheet.TextAlign = HorizontalAlignment.Center;
            // 
            // chkBox_AllSheets
            // 
            this.chkBox_AllSheets.AutoSize = true;
            this.chkBox_AllSheets.Checked = true;
            this.chkBox_AllSheets.CheckState = CheckState.Checked;
            this.chkBox_AllSheets.Font = new Font("Arial Unicode MS", 9F);
            this.chkBox_AllSheets.Location = new Point(8, 17);
            this.chkBox_AllSheets.Name = "chkBox_AllSheets";
            this.chkBox_AllSheets.Size = new Size(82, 20);
            this.chkBox_AllSheets.TabIndex = 2;
            this.chkBox_AllSheets.Text = "All Sheets";
            this.chkBox_AllSheets.UseVisualStyleBackColor = true;
            // 
            // CSplitBySizeControls
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.MintCream;
            this.Controls.Add(this.panel1);
            this.Name = "CSplitBySizeControls";
            this.Size = new Size(800, 122);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)(this.upDwn_SizeUpto)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private Panel panel1;
        private CheckBox chkBox_CreateFolders;
        private Label label5;
        private TextBox txt_RowsAsHeading;
        private CheckBox chkBox_KeepTheFirst;
        private Label labelSplitBySize;
        private TextBox txt_EndSheet;
        private Label labelTo;
        private TextBox txt_StartSheet;
        private CheckBox chkBox_AllSheets;
        private ComboBox drpdwn_SizeUnit;
        private NumericUpDown upDwn_SizeUpto;

        private void drpdwn_SizeUnit_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void upDwn_SizeUpto_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void drpdwn_SizeUnit_TextChanged(object sender, EventArgs e)
        {
            if (drpdwn_SizeUnit.Text == "KB")
            {
                upDwn_SizeUpto.Maximum = new decimal(new int[] { 1569325056, 23283064, 0, 0 });
                upDwn_SizeUpto.Minimum = 1024;
            }
            else if (drpdwn_SizeUnit.Text == "MB")
            {
                upDwn_SizeUpto.Minimum = 1;
                upDwn_SizeUpto.Maximum = 1024 * 1024 * 1024;
                upDwn_SizeUpto.Value = 1;
            }
            else if(drpdwn_SizeUnit.Text== "GB")
            {
                upDwn_SizeUpto.Minimum = 1;
                upDwn_SizeUpto.Maximum = 10;
                upDwn_SizeUpto.Value = 1;
            }
        }

        private void upDwn_SizeUpto_ValueChanged(object sender, EventArgs e)
        {
            if (upDwn_SizeUpto.Value == 0)
            {
               
            }
        }

        private void drpdwn_SizeUnit_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        #region Global Variable
        private AssemblyLogs.ILogger m_objLogger;
        #endregion
    }
}
