/*
 * Shows two cards, one for splitting and one for merging, and styles them by the company icon type
 * and tool type read from CProjectAttribute and Settings.ToolName. It also hosts a support panel
 * on top of the background picture box, and it passes each button click to the caller's callback
 * as the button's text. The constructor runs in a fixed order: it lays out the designer controls,
 * builds and places the support panel, hooks the handlers, and then calls changeImageAndColor last
 * so that its values override the designer defaults. Mouse enter and leave handlers restyle both
 * buttons again for each brand.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CExcelSplitterAndMerge;
using AssemblyLogs;
using CaltaRa.CommonAssets;
using CaltaRa.Properties;
using LicenseStandardDLL;
using LicenseStandardDLL.EnumMaster;
namespace CaltaRa.ToolControls
{
    public partial class CHomePage : UserControl
    {
        public delegate void UpdateSupportPanel();
        /// <summary>
        /// Invoked with the clicked button's Text ("Split" or "Merge" from the designer), so
        /// renaming a button's text changes what the caller receives.
        /// </summary>
        private ChoiceButtonClicked m_objChoiceButtonClicked;
        private ILogger m_objLogger;
        /// <summary>
        /// The support panel built in the constructor; SetFlowlayoutPanel re-adds this same
        /// instance each time it is called.
        /// </summary>
        FlowLayoutPanel m_objFlowLayoutPanel;
        #region Constructors

        /// <summary>
        /// The logger must be non-null, because WriteLog is called on it straight away.
        /// isLicenseActivate is used only to build the support panel.
        /// </summary>
        public CHomePage(ChoiceButtonClicked objChoiceButtonClicked, ILogger objLogger, bool isLicenseActivate)
        {
            InitializeComponent();
            m_objChoiceButtonClicked = objChoiceButtonClicked;
            m_objLogger = objLogger;
            m_objLogger.WriteLog("Entered to Home.");
            // SetFlowlayoutPanel is handed over as a callback, but it adds m_objFlowLayoutPanel,
            // which is only assigned two lines below.
            var objPanel = CSupportPanel.InitializeCustomSupportPanel(m_objLogger, isLicenseActivate, SetFlowlayoutPanel);
            // Centres the panel vertically in the 831x582 client area by integer division. For
            // example, a panel 200 high gets y = (582 - 200) / 2 = 191, and a panel taller than
            // 582 gets a negative y.
            objPanel.Location = new System.Drawing.Point(0, (ClientSize.Height - objPanel.Height) / 2);
            m_objFlowLayoutPanel = objPanel;
            SetFlowlayoutPanel();
            pnl_SplitExcel.Paint += Pnl_SplitExcel_Paint;
            pnl_MergeExcel.Paint += Pnl_MergeExcel_Paint;
            // One ToolTip instance serves both buttons.
            ToolTip tooltip = new ToolTip();
            tooltip.SetToolTip(this.btn_Split, "Split");
            tooltip.SetToolTip(this.btn_Merge, "Merge");
            changeImageAndColor();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Places the support panel on the background picture box
        /// </summary>
        public void SetFlowlayoutPanel()
        {
            // Clearing first keeps repeated calls from stacking the panel, but it also removes any
            // other child of the background picture box.
            picBox_SplitterAndMergeImg.Controls.Clear();
            picBox_SplitterAndMergeImg.Controls.Add(m_objFlowLayoutPanel);
        }
        public FlowLayoutPanel GetFlowLayoutPanel()
        {
            return m_objFlowLayoutPanel;
        }
        private void changeImageAndColor()
        {
            // Image lists hold six entries, a pair per company icon value, and the tool type picks
            // within the pair. For example, icon value 1 and tool value 0 give index 2. A tool
            // value above 1, or an index of 6 or more, makes the ImageList indexer throw.
            int iIndex = ((int)CProjectAttribute.GetCompanyIconType() * 2) + (int)CProjectAttribute.GetToolType();
            // Makes a 160x109 scaled copy; the picture box's CenterImage mode centres it inside
            // the 250x152 box.
            Bitmap myBitmapSplit = new Bitmap(imageListSplit.Images[iIndex], new Size(160, 109));
            pictureBoxSplit.Image = myBitmapSplit;
            Bitmap myBitmapMerge = new Bitmap(imageListMerge.Images[iIndex], new Size(160, 109));
            pictureBoxMerge.Image = myBitmapMerge;

            // For JALRATIA, both buttons get a dark fill with white text and blue border, hover
            // and press colours. Then only the button for the current tool, chosen by a
            // case-sensitive "Splitter" match on the tool name, gets a blue fill.
            if (CProjectAttribute.GetCompanyIconType() == ENCompanyIcon.JALRATIA)
            {

                btn_Split.BackColor = Color.FromArgb(35, 31, 32);
                btn_Split.ForeColor = Color.White;
                btn_Split.FlatAppearance.MouseDownBackColor = Color.FromArgb(0, 151, 255);
                btn_Split.FlatAppearance.BorderColor = Color.FromArgb(0, 151, 255);
                btn_Split.FlatAppearance.MouseOverBackColor = Color.FromArgb(0, 151, 255);

                btn_Merge.BackColor = Color.FromArgb(35, 31, 32);
                btn_Merge.ForeColor = Color.White;
                btn_Merge.FlatAppearance.MouseDownBackColor = Color.FromArgb(0, 151, 255);
                btn_Merge.FlatAppearance.BorderColor = Color.FromArgb(0, 151, 255);
                btn_Merge.FlatAppearance.MouseOverBackColor = Color.FromArgb(0, 151, 255);
                if(Settings.ToolName.Contains("Splitter"))
                {
                    btn_Split.BackColor = Color.FromArgb(0, 151, 255);
                }
                else
                {
                    btn_Merge.BackColor = Color.FromArgb(0, 151, 255);
                }
            }
            else
            {
                // For other brands, only the current tool's button is filled grey with white text;
                // the other keeps its designer look.
                if (Settings.ToolName.Contains("Splitter"))
                {
                    btn_Split.BackColor = Color.FromArgb(109, 109, 109);
                    btn_Split.ForeColor = Color.White;
                }
                else
                {
                    btn_Merge.BackColor = Color.FromArgb(109, 109, 109);
                    btn_Merge.ForeColor = System.Drawing.Color.White;
                }
            }

            // Any tool type other than CSV falls to the Excel wording; the CSV text drops "sheet"
            // as a split option.
            if (CProjectAttribute.GetToolType() == ENExcelAndCSV.CSV)
            {
                labelNameSplit.Text = "Split CSV Files";
                labelSplitRow.Text = "Break one CSV file into many-by\nrow, size, or custom filter.";
                labelNameMerge.Text = "Merge CSV Files";
                labelMergeRow.Text = "Combine multiple CSV files\ninto one neat workbook.";
                labelQuickAndSecure.Text = "A quick and secure way to Split and Merge CSV files.";
            }
            else
            {
                labelNameSplit.Text = "Split Excel Files";
                labelSplitRow.Text = "Break one Excel file into many-by\nsheet, row, size, or custom filter.";
                labelNameMerge.Text = "Merge Excel Files";
                labelMergeRow.Text = "Combine multiple Excel files\ninto one neat workbook.";
                labelQuickAndSecure.Text = "A quick and secure way to Split and Merge Excel files.";
            }
            // Both logo boxes share the same location and size, so at most one is shown, and
            // neither is shown for other icon types.
            if (CProjectAttribute.GetCompanyIconType() == ENCompanyIcon.JALRATIA)
            {
                pictureBoxJalraTia.Visible = true;
                pictureBoxObveza.Visible = false;
            }
            else if (CProjectAttribute.GetCompanyIconType() == ENCompanyIcon.OBVEZA)
            {
                pictureBoxJalraTia.Visible = false;
                pictureBoxObveza.Visible = true;
            }
            else
            {
                pictureBoxJalraTia.Visible = false;
                pictureBoxObveza.Visible = false;
            }
            if (CProjectAttribute.GetCompanyIconType() == ENCompanyIcon.JALRATIA)
            {
                this.BackColor = Color.FromArgb(241, 249, 255);
                this.BackgroundImage = CaltaRa.Properties.Resources.JalraTia_bg_line;
            }
        }

        /// <summary>
        /// Runs on every repaint and reads the brand each time, drawing a solid one-pixel border
        /// just inside the panel's client rectangle.
        /// </summary>
        private void Pnl_MergeExcel_Paint(object sender, PaintEventArgs e)
        {
            Color borderColor = Color.SeaGreen;
            if (CProjectAttribute.GetCompanyIconType() == ENCompanyIcon.JALRATIA)
                borderColor = Color.FromArgb(0, 151, 255);

            ControlPaint.DrawBorder(e.Graphics, pnl_MergeExcel.ClientRectangle,
                borderColor, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Same border logic as the merge panel, applied to the split panel.
        /// </summary>
        private void Pnl_SplitExcel_Paint(object sender, PaintEventArgs e)
        {
            Color borderColor = Color.SeaGreen;
            if (CProjectAttribute.GetCompanyIconType() == ENCompanyIcon.JALRATIA)
                borderColor = Color.FromArgb(0, 151, 255);

            ControlPaint.DrawBorder(e.Graphics, pnl_SplitExcel.ClientRectangle,
                borderColor, ButtonBorderStyle.Solid);
        }

        private void btn_Split_MouseEnter(object sender, EventArgs e)
        {
            // For non-JALRATIA brands, hovering one button resets the other to its plain white
            // look, so only the hovered button stands out.
            if (!(CProjectAttribute.GetCompanyIconType() == ENCompanyIcon.JALRATIA))
            {
                btn_Split.ForeColor = Color.White;
                btn_Merge.ForeColor = System.Drawing.Color.FromArgb(61, 61, 61);
                btn_Merge.BackColor = Color.White;
            }
            else if (CProjectAttribute.GetCompanyIconType() == ENCompanyIcon.JALRATIA)
            {
                // For JALRATIA, hovering sets the current tool's button back to the dark fill. The
                // blue it was given at start-up does not return when the mouse leaves.
                if (Settings.ToolName.Contains("Splitter"))
                {
                    btn_Split.BackColor = Color.FromArgb(35, 31, 32);
                }
                else
                {
                    btn_Merge.BackColor = Color.FromArgb(35, 31, 32);
                }
            }
        }

        /// <summary>
        /// For non-JALRATIA brands the hovered button's fill comes from
        /// FlatAppearance.MouseOverBackColor (grey from the designer), so only its text turns white
        /// while the other button is reset to grey-on-white. For JALRATIA this does the same as the
        /// split handler, darkening the current tool's button whichever button is hovered.
        /// </summary>
        private void btn_Merge_MouseEnter(object sender, EventArgs e)
        {
            if (!(CProjectAttribute.GetCompanyIconType() == ENCompanyIcon.JALRATIA))
            {
                btn_Merge.ForeColor = Color.White;
                btn_Split.ForeColor = System.Drawing.Color.FromArgb(61, 61, 61);
                btn_Split.BackColor = Color.White;
            }
            else if (CProjectAttribute.GetCompanyIconType() == ENCompanyIcon.JALRATIA)
            {
                if (Settings.ToolName.Contains("Splitter"))
                {
                    btn_Split.BackColor = Color.FromArgb(35, 31, 32);
                }
                else
                {
                    btn_Merge.BackColor = Color.FromArgb(35, 31, 32);
                }
            }
         }

        /// <summary>
        /// Logs the click and invokes the callback with "Split". Any exception, including a null
        /// callback, is logged here and not rethrown.
        /// </summary>
        private void btn_Split_Click(object sender, EventArgs e)
        {
            try
            {
                m_objLogger.WriteLog("Split button was clicked.");
                m_objChoiceButtonClicked(btn_Split.Text);
            }
            catch (Exception ex)
            {
                // Joins the outer message and each inner message with spaces, then adds only the
                // outermost stack trace. For example, outer "A" wrapping inner "B" logs "A B Stack
                // Trace: ...". exinitial holds on to the outer exception because ex is reassigned
                // in the loop.
                string sMessage = string.Empty;
                sMessage = ex.Message;
                var exinitial = ex;
                while (ex.InnerException != null)
                {
                    sMessage += " " + ex.InnerException.Message;
                    ex = ex.InnerException;
                }
                sMessage = sMessage + " Stack Trace: " + exinitial.StackTrace;
                m_objLogger.WriteLog(sMessage);
            }
        }

        /// <summary>
        /// Mirrors btn_Split_Click, sending "Merge" to the callback and logging any exception
        /// without rethrowing it.
        /// </summary>
        private void btn_Merge_Click(object sender, EventArgs e)
        {
            try
            {
                m_objLogger.WriteLog("Merge button was clicked.");
                m_objChoiceButtonClicked(btn_Merge.Text);
            }
            catch (Exception ex)
            {
                string sMessage = string.Empty;
                sMessage = ex.Message;
                var exinitial = ex;
                while (ex.InnerException != null)
                {
                    sMessage += " " + ex.InnerException.Message;
                    ex = ex.InnerException;
                }
                sMessage = sMessage + " Stack Trace: " + exinitial.StackTrace;
                m_objLogger.WriteLog(sMessage);
            }
        }

        private void btn_Split_MouseLeave(object sender, EventArgs e)
        {

            // For non-JALRATIA brands, leaving either button puts both back to grey text on white,
            // and this also drops the grey fill set at start-up.
            if (!(CProjectAttribute.GetCompanyIconType() == ENCompanyIcon.JALRATIA))
            {
                btn_Split.ForeColor = System.Drawing.Color.FromArgb(61, 61, 61);
                btn_Split.BackColor = Color.White;
                btn_Merge.ForeColor = System.Drawing.Color.FromArgb(61, 61, 61);
                btn_Merge.BackColor = Color.White;
            }
            else if (CProjectAttribute.GetCompanyIconType() == ENCompanyIcon.JALRATIA)
            {
                if (Settings.ToolName.Contains("Splitter"))
                {
                    btn_Split.BackColor = Color.FromArgb(35, 31, 32);
                }
                else
                {
                    btn_Merge.BackColor = Color.FromArgb(35, 31, 32);
                }
            }
        }

        /// <summary>
        /// Mirrors the split leave handler: for non-JALRATIA both buttons return to grey-on-white,
        /// and for JALRATIA the current tool's button gets the dark fill.
        /// </summary>
        private void btn_Merge_MouseLeave(object sender, EventArgs e)
        {
            if (!(CProjectAttribute.GetCompanyIconType() == ENCompanyIcon.JALRATIA))
            {
                btn_Merge.ForeColor = System.Drawing.Color.FromArgb(61, 61, 61);
                btn_Merge.BackColor = Color.White;
                btn_Split.ForeColor = System.Drawing.Color.FromArgb(61, 61, 61);
                btn_Split.BackColor = Color.White;
            }else if (CProjectAttribute.GetCompanyIconType() == ENCompanyIcon.JALRATIA)
            {
                if (Settings.ToolName.Contains("Splitter"))
                {
                    btn_Split.BackColor = Color.FromArgb(35, 31, 32);
                }
                else
                {
                    btn_Merge.BackColor = Color.FromArgb(35, 31, 32);
                }
            }
        }
        #endregion
    }
}
