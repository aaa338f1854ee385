/*
 * Builds the wizard's navigation buttons on a panel the caller passes in, and turns their clicks
 * into calls on a delegate array the caller supplies. The panel constructor creates seven hidden
 * buttons that share two slots: Back and Home on the left, and Stop, Next, Split, Merge and Finish
 * on the right. DisplayButtons then picks which of them are visible for the current page, the
 * chosen operation and the completion state. Each click handler logs the click and invokes one
 * entry of the delegate array, indexed by the private navigation enum, so the array's order must
 * match that enum. CreateButtons, DisplayButtons and every handler log their own exceptions
 * instead of throwing them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using AssemblyLogs;
using static CaltaRa.ToolControls.CPanelViewPage;

namespace CaltaRa.CommonAssets
{
    public class CProgramButtons : Form
    {
        /// <summary>
        /// These are positions in the navigation delegate array: 0 goes to the previous page, 1 to
        /// the next, 2 is the entry Home invokes, 3 finishes and 4 cancels. The array passed to the
        /// constructor needs at least five entries in this order. An index past its end throws
        /// IndexOutOfRangeException, which the clicked handler only logs.
        /// </summary>
        private enum ENNavigation
        {
            PREVIOUS_VIEW = 0,
            NEXT_VIEW = 1,
            LAST_VIEW = 2,
            FINISHED = 3,
            CANCELLED = 4
        }

        /// <summary>
        /// These fields are kept so that DisplayButtons and the constructor's tooltips can reach
        /// the buttons later. Only CreateButtons assigns them, so any button it did not reach
        /// before an exception stays null.
        /// </summary>
        Button btn_Back;
        Button btn_Next;
        Button btn_Cancel;
        Button btn_Split;
        Button btn_Merge;
        Button btn_Home;
        Button btn_Finish;
        /// <summary>
        /// Holds the delegates the click handlers invoke, indexed by ENNavigation. It is set after
        /// CreateButtons and read only when a button is clicked.
        /// </summary>
        ToolControls.CPanelViewPage.NavigatePages[] m_objNavigatePages;
        ILogger m_objLogger;
        /// <summary>
        /// Leaves the buttons, the delegate array and the logger unset; only the panel constructor
        /// wires them up.
        /// </summary>
        public CProgramButtons()
        {

        }
        /// <summary>
        /// Adds all seven buttons to the panel hidden. Stop, Next, Split, Merge and Finish all sit
        /// at the right slot and Home and Back at the left slot, so only visibility decides which
        /// button is seen in each slot. Nothing is shown until DisplayButtons runs.
        /// </summary>
        private void CreateButtons(Panel panel, ILogger objLogger)
        {
            Color bgColor;
            // JALRATIA uses a near-black fill, every other brand a mid grey; the same colour feeds
            // the Stop, Next, Split, Merge and Finish buttons.
            if (CProjectAttribute.GetCompanyIconType() == ENCompanyIcon.JALRATIA)
                bgColor = Color.FromArgb(35, 31, 32);
            else
                bgColor = Color.FromArgb(109, 109, 109);
            try
            {
                // Stored first so the catch below can write to the logger if any later step
                // throws.
                m_objLogger = objLogger;

                int buttonWidth = 93;
                int buttonHeight = 27;
                int panelmarginSpace = 15;
                Point firstButtonLocation = new Point();
                Point secondButtonLocation = new Point();
               
                  // Right slot: 15 px from the panel's right edge. For a 600 px wide panel,
                  // secondButtonX = 600 - 15 - 93 = 492.
                  int secondButtonX =  panel.Width - panelmarginSpace - buttonWidth;
                   // Left slot sits 5 px (15 - 10) left of the right slot: 492 - 5 - 93 = 394 for
                   // a 600 px panel.
                   int firstButtonX = secondButtonX - (panelmarginSpace-10) -buttonWidth;
             
                    // Both slots share one row 15 px above the panel's bottom edge; for a 400 px
                    // tall panel, 400 - 15 - 27 = 358.
                    int buttonRowY = panel.Height - panelmarginSpace - buttonHeight;
                    firstButtonLocation.X = firstButtonX;
                    firstButtonLocation.Y = buttonRowY;
                    secondButtonLocation.X = secondButtonX;
                    secondButtonLocation.Y = buttonRowY;
                 
      

                // This local shadows the field of the same name and is copied into it after the
                // click handler is attached. Setting the border and hover colours equal to the
                // fill keeps the button one solid colour under the mouse. AutoSize lets it grow
                // past 93 by 27 if the bold label needs more room.
                Button btn_Cancel = new Button
                {
                    FlatStyle = FlatStyle.Flat,
                    AutoSize = true,
                    BackColor = bgColor,
                   
                    ForeColor = Color.White,
                    FlatAppearance = { BorderColor = bgColor, MouseOverBackColor = bgColor},
                    Margin = new Padding(0,panelmarginSpace,panelmarginSpace,0),
                    Width = buttonWidth,
                    Height = buttonHeight,
                    Location = secondButtonLocation,
                    Font = new Font("Arial Unicode MS", 9, FontStyle.Bold),
                    Text = "Stop",
                    Name = "btn_Cancel",
                    Visible = false,

                };
                btn_Cancel.Click += new EventHandler(btn_Cancel_Click);
                this.btn_Cancel = btn_Cancel;
                panel.Controls.Add(btn_Cancel);
               

                // Next takes the same slot and look as Stop; DisplayButtons switches between the
                // right-slot buttons by visibility alone.
                Button btn_Next = new Button
                {
                    FlatStyle = FlatStyle.Flat,
                    BackColor = bgColor,
                    ForeColor = Color.White,
                    FlatAppearance = { BorderColor = bgColor, MouseOverBackColor = bgColor },
                    Margin = new Padding(0,panelmarginSpace,panelmarginSpace,0),
                    Width = buttonWidth,
                    Height = buttonHeight,
                    Location = secondButtonLocation,
                    AutoSize=true,
                    Font = new Font("Arial Unicode MS", 9, FontStyle.Bold),
                    Text = "Next",
                    Name = "btn_Next",
                    Visible = false,

                };
                btn_Next.Click += new EventHandler(btn_Next_Click);
                this.btn_Next = btn_Next;
                panel.Controls.Add(btn_Next);

                // Split and Merge both lead to the next page. Which of them appears depends on the
                // choice string passed to DisplayButtons, and Next is hidden when either one is
                // shown.
                Button btn_Split = new Button
                {
                    FlatStyle = FlatStyle.Flat,
                    BackColor = bgColor,
                    ForeColor = Color.White,
                    FlatAppearance = { BorderColor = bgColor, MouseOverBackColor = bgColor },
                    Margin = new Padding(0, panelmarginSpace, panelmarginSpace, 0),
                    Width = buttonWidth,
                    Height = buttonHeight,
                    Location = secondButtonLocation,
                    AutoSize = true,
                    Font = new Font("Arial Unicode MS", 9, FontStyle.Bold),
                    Text = "Split",
                    Name = "btn_Split",
                    Visible = false,

                };
                btn_Split.Click += new EventHandler(btn_Split_Click);
                this.btn_Split = btn_Split;
                panel.Controls.Add(btn_Split);

                Button btn_Merge = new Button
                {
                    FlatStyle = FlatStyle.Flat,
                    BackColor = bgColor,
                    ForeColor = Color.White,
                    FlatAppearance = { BorderColor = bgColor, MouseOverBackColor = bgColor },
                    Margin = new Padding(0, panelmarginSpace, panelmarginSpace, 0),
                    Width = buttonWidth,
                    Height = buttonHeight,
                    Location = secondButtonLocation,
                    AutoSize = true,
                    Font = new Font("Arial Unicode MS", 9, FontStyle.Bold),
                    Text = "Merge",
                    Name = "btn_Merge",
                    Visible = false,

                };
                btn_Merge.Click += new EventHandler(btn_Merge_Click);
                this.btn_Merge = btn_Merge;
                panel.Controls.Add(btn_Merge);

                // Finish is shown, together with Home, only once DisplayButtons is called on the
                // process page with isProcessComplete true.
                Button btn_Finish = new Button
                {
                    FlatStyle = FlatStyle.Flat,
                    BackColor = bgColor,
                    ForeColor = Color.White,
                    FlatAppearance = { BorderColor = bgColor, MouseOverBackColor = bgColor },
                    Margin = new Padding(0, panelmarginSpace, panelmarginSpace, 0),
                    Width = buttonWidth,
                    Height = buttonHeight,
                    Location = secondButtonLocation,
                    AutoSize = true,
                    Font = new Font("Arial Unicode MS", 9, FontStyle.Bold),
                    Text = "Finish",
                    Name = "btn_Finish",
                    Visible = false,

                };
                btn_Finish.Click += new EventHandler(btn_Finish_Click);
                this.btn_Finish = btn_Finish;
                panel.Controls.Add(btn_Finish);

                // Left-slot buttons invert the scheme: a white fill with the brand colour as the
                // text. The hover colour is also white, so hovering does not change their look.
                Button btn_Home = new Button
                {
                    FlatStyle = FlatStyle.Flat,
                    BackColor = Color.White,
                    ForeColor = bgColor,
                    FlatAppearance = {MouseOverBackColor = Color.White },
                    Margin = new Padding(0, panelmarginSpace, 5, 0),
                    Width = buttonWidth,
                    Height = buttonHeight,
                    Location = firstButtonLocation,
                    AutoSize = true,
                    Font = new Font("Arial Unicode MS", 9, FontStyle.Bold),
                    Text = "Home",
                    Name = "btn_Back",
                    Visible = false,

                };
                btn_Home.Click += new EventHandler(btn_Home_Click);
                this.btn_Home = btn_Home;
                panel.Controls.Add(btn_Home);


                // Back shares the left slot with Home. DisplayButtons shows Back on the first page
                // and hides it on the process page, before Home appears.
                Button btn_Back = new Button
                {
                    FlatStyle = FlatStyle.Flat,
                    BackColor = Color.White,
                    ForeColor = bgColor,
                    FlatAppearance = { MouseOverBackColor = Color.White },
                    Margin = new Padding(0, panelmarginSpace, 5, 0),
                    Width = buttonWidth,
                    Height = buttonHeight,
                    Location = firstButtonLocation,
                    AutoSize = true,
                    Font = new Font("Arial Unicode MS", 9, FontStyle.Bold),
                    Text = "Back",
                    Name = "btn_Back",
                    Visible = false,

                };
                btn_Back.Click += new EventHandler(btn_Back_Click);
                this.btn_Back = btn_Back;
                panel.Controls.Add(btn_Back);

            }
            catch (Exception ex)
            {
                String strErrorMessage = String.Empty;
                strErrorMessage = ex.Message;
                Exception objOriginalException = ex;
                // Each pass appends the inner message, so every message is kept; the stack trace
                // comes from the outermost exception.
                while (ex.InnerException != null)
                {
                    strErrorMessage += " " + ex.InnerException.Message;
                    ex = ex.InnerException;
                }
                strErrorMessage = strErrorMessage + " Stack Trace: " + objOriginalException.StackTrace;
                // Creation errors are logged and not rethrown, so the constructor carries on with
                // whichever buttons were created before the failure.
                m_objLogger.WriteLog(strErrorMessage, 197, "CreateButtons");
            }
        }

        /// <summary>
        /// CreateButtons runs first and sets the logger that its own catch relies on. The
        /// constructor then sets the logger again before writing its first entry, and stores the
        /// delegate array that later clicks read.
        /// </summary>
        public CProgramButtons(Panel panel, ToolControls.CPanelViewPage.NavigatePages[] navigatePages, ILogger objLogger)
        {
            CreateButtons(panel, objLogger);
            m_objNavigatePages = navigatePages;
            m_objLogger = objLogger;

            m_objLogger.WriteLog("Program button controls initialized.", 20, ".ctor");
            // One ToolTip instance gives every button a hint that matches its label, including
            // "Stop" for the cancel button.
            ToolTip toolTipBack = new ToolTip();
            toolTipBack.SetToolTip(this.btn_Back, "Back");
            toolTipBack.SetToolTip(this.btn_Cancel, "Stop");
            toolTipBack.SetToolTip(this.btn_Finish, "Finish");
            toolTipBack.SetToolTip(this.btn_Home, "Home");
            toolTipBack.SetToolTip(this.btn_Merge, "Merge");
            toolTipBack.SetToolTip(this.btn_Next, "Next");
            toolTipBack.SetToolTip(this.btn_Split, "Split");

        }
        /// <summary>
        /// Only shows or hides buttons; the first page hides the ones that share its slots, while
        /// the later pages let visibility from earlier pages carry over. strUserChoice must be
        /// exactly "Split" or "Merge"; any other value changes nothing on the choice and process
        /// pages.
        /// </summary>
        public void DisplayButtons(int iPageIndex, String strUserChoice, Boolean isProcessComplete)
        {
            // Trace of the Split path. On FULFILL_REQUIREMENTS, Back and Next are shown. On
            // SELECT_USER_CHOICE with "Split", Next is swapped for Split in the right slot and
            // Back stays from the earlier call. On PROCESS with "Split", Split and Back are hidden
            // and Stop is shown. A later PROCESS call with isProcessComplete true swaps Stop for
            // Finish and puts Home in the left slot. Merge follows the same steps with Merge in
            // place of Split.
            try
            {
                if (iPageIndex == (int)ENWizardPages.FULFILL_REQUIREMENTS)
                {
                    this.btn_Back.Visible = true;
                    this.btn_Next.Visible = true;
                    // Coming back from a later page, the buttons that shared these slots go.
                    this.btn_Split.Visible = false;
                    this.btn_Merge.Visible = false;
                    this.btn_Home.Visible = false;
                    this.btn_Finish.Visible = false;
                }

                else if (iPageIndex == (int)ENWizardPages.SELECT_USER_CHOICE)
                {
                    if (strUserChoice == "Split")
                    {
                        this.btn_Next.Visible = false;
                        this.btn_Split.Visible = true;
                    }
                    else if (strUserChoice == "Merge")
                    {
                        this.btn_Next.Visible = false;
                        this.btn_Merge.Visible = true;
                    }
                }

                else if (iPageIndex == (int)ENWizardPages.PROCESS)
                {
                    if (strUserChoice == "Split")
                    {
                        this.btn_Split.Visible = false;
                        this.btn_Back.Visible = false;
                        // While the process runs, Stop holds the right slot, and Back is removed
                        // so no earlier page can be reached from here.
                        this.btn_Cancel.Visible = true;
                    }
                    else if (strUserChoice == "Merge")
                    {
                        this.btn_Merge.Visible = false;
                        this.btn_Back.Visible = false;
                        this.btn_Cancel.Visible = true;
                    }

                    // Checked after the choice branch, so a call with completion true hides Stop
                    // even if the same call just showed it. With any other choice string, only
                    // this block acts.
                    if (isProcessComplete)
                    {
                        this.btn_Cancel.Visible = false;
                        this.btn_Home.Visible = true;
                        this.btn_Finish.Visible = true;
                    }                    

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
                // After a failure the visibility already set stays as it is; the error is only
                // logged under this method's name.
                m_objLogger.WriteLog(strErrorMessage, 85, "DisplayButtons");
            }
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            try
            {
                m_objLogger.WriteLog("Cancel button clicked.", 93, "btn_Cancel_Click");
                // The user is asked to confirm first. Answering No returns before any navigation,
                // and only Yes reaches the CANCELLED delegate.
                DialogResult dialogResult = MessageBox.Show("Do you want to stop the process.", CProjectAttribute.GetToolName(), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }

                m_objNavigatePages[(int)ENNavigation.CANCELLED].Invoke();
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
                m_objLogger.WriteLog(strErrorMessage, 116, "btn_Cancel_Click");
            }
        }

        /// <summary>
        /// Invokes the PREVIOUS_VIEW entry. An exception thrown by the delegate is logged here, so
        /// the wizard stays wherever the delegate left it.
        /// </summary>
        private void btn_Back_Click(object sender, EventArgs e)
        {
            try
            {
                m_objLogger.WriteLog("Back button clicked.", 124, "btn_Back_Click");
                m_objNavigatePages[(int)ENNavigation.PREVIOUS_VIEW].Invoke();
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
                m_objLogger.WriteLog(strErrorMessage, 138, "btn_Back_Click");
            }
        }

        /// <summary>
        /// Invokes the NEXT_VIEW entry. Split and Merge invoke the same entry, so the delegate
        /// behind it serves all three buttons.
        /// </summary>
        private void btn_Next_Click(object sender, EventArgs e)
        {
            try
            {
                m_objLogger.WriteLog("Next button clicked.", 146, "btn_Next_Click");
                m_objNavigatePages[(int)ENNavigation.NEXT_VIEW].Invoke();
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
                m_objLogger.WriteLog(strErrorMessage, 160, "btn_Next_Click");
            }
        }

        /// <summary>
        /// Does the same as Next apart from the log text; no choice is passed to the delegate.
        /// </summary>
        private void btn_Split_Click(object sender, EventArgs e)
        {
            try
            {
                m_objLogger.WriteLog("Split button clicked.", 169, "btn_Split_Click");
                m_objNavigatePages[(int)ENNavigation.NEXT_VIEW].Invoke();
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
                m_objLogger.WriteLog(strErrorMessage, 183, "btn_Split_Click");
            }
        }

        /// <summary>
        /// Same as Split: the NEXT_VIEW entry with its own log text.
        /// </summary>
        private void btn_Merge_Click(object sender, EventArgs e)
        {
            try
            {
                m_objLogger.WriteLog("Merge button clicked.", 192, "btn_Merge_Click");
                m_objNavigatePages[(int)ENNavigation.NEXT_VIEW].Invoke();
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
                m_objLogger.WriteLog(strErrorMessage, 206, "btn_Merge_Click");
            }
        }

        /// <summary>
        /// Invokes the LAST_VIEW entry, not PREVIOUS_VIEW, so Home goes wherever that delegate
        /// leads rather than one page back.
        /// </summary>
        private void btn_Home_Click(object sender, EventArgs e)
        {
            try
            {
                m_objLogger.WriteLog("Home button clicked.", 214, "btn_Home_Click");
                m_objNavigatePages[(int)ENNavigation.LAST_VIEW].Invoke();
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
                m_objLogger.WriteLog(strErrorMessage, 228, "btn_Home_Click");
            }
        }

        /// <summary>
        /// Invokes the FINISHED entry straight away, with no confirmation box, unlike Stop.
        /// </summary>
        private void btn_Finish_Click(object sender, EventArgs e)
        {
            try
            {
                m_objLogger.WriteLog("Finished button clicked.", 236, "btn_Finish_Click");
                m_objNavigatePages[(int)ENNavigation.FINISHED].Invoke();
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
                m_objLogger.WriteLog(strErrorMessage, 250, "btn_Finish_Click");
            }
        }
    }
}
