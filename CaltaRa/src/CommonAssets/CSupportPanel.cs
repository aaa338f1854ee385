/*
 * Builds a narrow vertical strip of six icon buttons and handles their hover and click.
 * InitializeCustomSupportPanel must run first: it stores the logger, the activation flag and the
 * refresh callback in static fields that the event handlers read. A later call replaces those
 * fields for the buttons of earlier strips too. Each button's Tag holds its position 0 to 5, which
 * selects its image, colour, name and tooltip and is compared against ENSupportPanel values. A
 * click passes the button to CSupportTrigger and then calls the refresh callback.
 */
using AssemblyLogs;
using static CaltaRa.ToolControls.CHomePage;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CaltaRa.CommonAssets
{
    public class CSupportPanel
    {
        /// <summary>
        /// Button names, indexed by the same position as the Tag, the image and the colour.
        /// </summary>
        static string[] m_strButtonName = { "Home", "VideoTutorial", "Support", "About", "License", "Buy" };
        /// <summary>
        /// These static fields are shared by every handler on every strip and are set only by
        /// InitializeCustomSupportPanel.
        /// </summary>
        static ILogger m_objLogger;
        /// <summary>
        /// Holds the last strip built. It is assigned only after all six buttons are added, so it
        /// keeps its previous value if building fails.
        /// </summary>
        public static FlowLayoutPanel m_objFlowLayoutPanel;
        private static UpdateSupportPanel m_objUpdateSupportPanel;
        static bool IsActivated;
        // One tooltip serves every hover of every support button.
        static ToolTip m_objToolTipSupport = new ToolTip();
        /// <summary>
        /// Returns the strip even when creation throws part way, holding whichever buttons were
        /// added by then; the error is logged.
        /// </summary>
        public static FlowLayoutPanel InitializeCustomSupportPanel(ILogger objLogger, bool isActivated, UpdateSupportPanel objUpdateSupportPanel)
        {
            IsActivated = isActivated;
            m_objUpdateSupportPanel = objUpdateSupportPanel;
            m_objLogger = objLogger;
            FlowLayoutPanel flowLayoutPanelLeftSide = new FlowLayoutPanel();
            int width = 24;
            try
            {
                flowLayoutPanelLeftSide.FlowDirection = FlowDirection.TopDown;
                flowLayoutPanelLeftSide.WrapContents = false;
                // The panel width is 24 + 1 + 12 = 37, where 12 matches each button's left margin.
                // The height is (24 + 4) * 6 = 168, since each row is a 24 px button plus 2 px
                // margins above and below. With WrapContents off, all six buttons stay in one
                // column.
                flowLayoutPanelLeftSide.Width = width + 1 + 12;
                flowLayoutPanelLeftSide.Height = (width + 4) * 6;
                flowLayoutPanelLeftSide.Padding = new Padding(0);
                flowLayoutPanelLeftSide.BackColor = Color.MintCream;
                int tagIndex = 0;
                // The loop runs six times; iCounter only counts, and tagIndex (0 to 5) drives
                // every lookup.
                for (int iCounter = 1; iCounter <= 6; iCounter++)
                {
                    // The image comes from ImagesList at the same index as the name and colour, so
                    // that list needs at least six entries in this order.
                    Button CreatedButton = new Button
                    {
                        Image = (Image)CaltaRa.Properties.Settings.ImagesList[tagIndex],
                        BackColor = CSupportColours.GetColor(tagIndex, objLogger),
                        ImageAlign = ContentAlignment.MiddleCenter,
                        FlatAppearance = { BorderSize = 0 },
                        Width = width,
                        Height = width,
                        FlatStyle = FlatStyle.Flat,
                        Margin = new Padding(12, 2, 0, 2),
                        Padding = new Padding(9),
                        Name = m_strButtonName[tagIndex],
                        Tag = tagIndex,
                    };
                    CreatedButton.Click += new EventHandler(Btn_Click);
                    CreatedButton.MouseEnter += new EventHandler(Btn_MouseEnter);
                    CreatedButton.MouseLeave += new EventHandler(Btn_MouseLeave);
                    flowLayoutPanelLeftSide.Controls.Add(CreatedButton);
                    // When already activated, the buy button is still added but hidden, so
                    // ShowBuyButton can bring it back later.
                    if (isActivated)
                    {
                        if (tagIndex == (int)ENSupportPanel.BUY)
                            CreatedButton.Hide();
                    }
                    tagIndex++;
                }
                m_objFlowLayoutPanel = flowLayoutPanelLeftSide;
            }
            catch (Exception ex)
            {
                String strErrorMessage = String.Empty;
                strErrorMessage = ex.Message;
                Exception objOriginalException = ex;
                while (ex.InnerException != null)
                {
                    strErrorMessage += " " + ex.InnerException.Message;
                    ex = ex.InnerException;
                }
                strErrorMessage = strErrorMessage + " Stack Trace: " + objOriginalException.StackTrace;
                objLogger.WriteLog(strErrorMessage, 75, "InitializeCustomSupportPanel");
            }
            return flowLayoutPanelLeftSide;
        }

        /// <summary>
        /// Finds the buy button by its Tag rather than by name or position. Any non-Button control
        /// in the panel makes objButton null, and the resulting exception is logged, which ends the
        /// scan.
        /// </summary>
        public static void HideBuyButton(ILogger objLogger, FlowLayoutPanel flowLayoutPanel)
        {
            try
            {
                foreach (Control ctr in flowLayoutPanel.Controls)
                {
                    Button objButton = ctr as Button;
                    if (Convert.ToInt32(objButton.Tag) == (int)ENSupportPanel.BUY)
                        objButton.Hide();
                }
            }
            catch (Exception ex)
            {
                String strErrorMessage = String.Empty;
                strErrorMessage = ex.Message;
                Exception objOriginalException = ex;
                while (ex.InnerException != null)
                {
                    strErrorMessage += " " + ex.InnerException.Message;
                    ex = ex.InnerException;
                }
                strErrorMessage = strErrorMessage + " Stack Trace: " + objOriginalException.StackTrace;
                objLogger.WriteLog(strErrorMessage, 103, "HideBuyButton");
            }
        }

        /// <summary>
        /// Mirror of HideBuyButton: every control whose Tag equals BUY is shown.
        /// </summary>
        public static void ShowBuyButton(ILogger objLogger, FlowLayoutPanel flowLayoutPanel)
        {
            try
            {
                foreach (Control ctr in flowLayoutPanel.Controls)
                {
                    Button objButton = ctr as Button;
                    if (Convert.ToInt32(objButton.Tag) == (int)ENSupportPanel.BUY)
                        objButton.Show();
                }
            }
            catch (Exception ex)
            {
                String strErrorMessage = String.Empty;
                strErrorMessage = ex.Message;
                Exception objOriginalException = ex;
                while (ex.InnerException != null)
                {
                    strErrorMessage += " " + ex.InnerException.Message;
                    ex = ex.InnerException;
                }
                strErrorMessage = strErrorMessage + " Stack Trace: " + objOriginalException.StackTrace;
                objLogger.WriteLog(strErrorMessage, 130, "ShowBuyButton");
            }
        }

        /// <summary>
        /// Restores the fill from the Tag index, undoing the highlight set in Btn_MouseEnter.
        /// </summary>
        private static void Btn_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                Button clickedButton = (Button)sender;
                clickedButton.BackColor = CSupportColours.GetColor(Convert.ToInt32(clickedButton.Tag), m_objLogger);
            }
            catch (Exception ex)
            {
                String strErrorMessage = String.Empty;
                strErrorMessage = ex.Message;
                Exception objOriginalException = ex;
                while (ex.InnerException != null)
                {
                    strErrorMessage += " " + ex.InnerException.Message;
                    ex = ex.InnerException;
                }
                strErrorMessage = strErrorMessage + " Stack Trace: " + objOriginalException.StackTrace;
                m_objLogger.WriteLog(strErrorMessage, 151, "Btn_MouseLeave");
            }
        }
        /// <summary>
        /// Highlights the button on hover: near-black for JALRATIA, yellow otherwise. The tooltip
        /// text is looked up from the Tag on each hover and set on the shared tooltip.
        /// </summary>
        private static void Btn_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                Button clickedButton = (Button)sender;
                if (CProjectAttribute.GetCompanyIconType() == ENCompanyIcon.JALRATIA)
                    clickedButton.BackColor = Color.FromArgb(35, 31, 32);
                else
                    clickedButton.BackColor = Color.FromArgb(241, 196, 15);

                m_objToolTipSupport.SetToolTip(clickedButton, ToolTipMessage((int)clickedButton.Tag));
            }
            catch (Exception ex)
            {
                String strErrorMessage = String.Empty;
                strErrorMessage = ex.Message;
                Exception objOriginalException = ex;
                while (ex.InnerException != null)
                {
                    strErrorMessage += " " + ex.InnerException.Message;
                    ex = ex.InnerException;
                }
                strErrorMessage = strErrorMessage + " Stack Trace: " + objOriginalException.StackTrace;
                m_objLogger.WriteLog(strErrorMessage, 182, "Btn_MouseEnter");
            }
        }
        /// <summary>
        /// The refresh callback runs after the trigger, and only if the trigger does not throw. The
        /// activation flag passed on is the one stored when the strip was last built.
        /// </summary>
        private static void Btn_Click(object sender, EventArgs e)
        {
            try
            {
                Button clickedButton = (Button)sender;
                CSupportTrigger.SupportTriggerProcess(clickedButton, m_objLogger, IsActivated);
                m_objUpdateSupportPanel.Invoke();
            }
            catch (Exception ex)
            {
                String strErrorMessage = String.Empty;
                strErrorMessage = ex.Message;
                Exception objOriginalException = ex;
                while (ex.InnerException != null)
                {
                    strErrorMessage += " " + ex.InnerException.Message;
                    ex = ex.InnerException;
                }
                strErrorMessage = strErrorMessage + " Stack Trace: " + objOriginalException.StackTrace;
                m_objLogger.WriteLog(strErrorMessage, 217, "Btn_Click");
            }
        }
        /// <summary>
        /// A tag outside the six ENSupportPanel cases gives an empty string.
        /// </summary>
        private static string ToolTipMessage(int tag)
        {
            string toolTipMessage = string.Empty;
            try
            {
                switch (tag)
                {
                    case (int)(ENSupportPanel.HOME):
                        toolTipMessage = "Home page";
                        break;
                    case (int)(ENSupportPanel.VIDEO_TUTORIAL):
                        toolTipMessage = "How to use?";
                        break;
                    case (int)(ENSupportPanel.SUPPORT):
                        toolTipMessage = "Support contact";
                        break;
                    case (int)(ENSupportPanel.ABOUT):
                        toolTipMessage = "About";
                        break;
                    case (int)(ENSupportPanel.LICENSE):
                        toolTipMessage = "License activation";
                        break;
                    case (int)(ENSupportPanel.BUY):
                        toolTipMessage = "Buy";
                        break;
                }
            }
            catch (Exception ex)
            {
                String strErrorMessage = String.Empty;
                strErrorMessage = ex.Message;
                Exception objOriginalException = ex;
                while (ex.InnerException != null)
                {
                    strErrorMessage += " " + ex.InnerException.Message;
                    ex = ex.InnerException;
                }
                strErrorMessage = strErrorMessage + " Stack Trace: " + objOriginalException.StackTrace;
                m_objLogger.WriteLog(strErrorMessage, 258, "ToolTipMessage");
            }
            return toolTipMessage;
        }
    }
}
