/*
 * Shows a fixed-size dialog with the tool name, license type, remaining days and a numbered list
 * of files, all read from Properties.Settings, and styles it by the brand that
 * CProjectAttribute.GetCompanyIconType reports. The constructor builds the designer controls
 * first, then sets the title, window icon, brand picture and colours. Only after that does it fill
 * the labels and grid through LoadLicenseDetails, so every control it touches already exists.
 */
namespace CaltaRa
{
    using AssemblyLogs;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class CLicenseDetails : Form
    {
        /// <summary>
        /// Logger supplied by the caller; LoadLicenseDetails writes to it only when filling the
        /// dialog throws.
        /// </summary>
        ILogger m_objLogger;
        public CLicenseDetails(ILogger logger)
        {
            InitializeComponent();
            m_objLogger = logger;
       
            this.Text = Properties.Settings.ToolName;
            lbl_ToolName.Text = Properties.Settings.ToolName;

            // The brand enum value is cast to an int and used as an index into imageListIcon, so
            // the enum order has to match the image list order; the image is scaled to 16x16
            // before GetHicon turns it into the window icon.
            Icon = Icon.FromHandle((new Bitmap(imageListIcon.Images[(int)(CProjectAttribute.GetCompanyIconType())], new System.Drawing.Size(16, 16))).GetHicon());

            // JALRATIA keeps the designer image in pictureBoxEmailExport. Every other brand shows
            // the product image taken from the same enum index.
            if (CProjectAttribute.GetCompanyIconType() == ENCompanyIcon.JALRATIA)
            {
                pictureBoxEmailExport.Visible = true;
                pictureBoxProduct.Visible = false;
            }
            else if(CProjectAttribute.GetCompanyIconType() == ENCompanyIcon.OBVEZA)
            {
                pictureBoxProduct.Image = imageListProductImage.Images[(int)(CProjectAttribute.GetCompanyIconType())];
                pictureBoxEmailExport.Visible = false;
                pictureBoxProduct.Visible = true;
            }
            else
            {
                pictureBoxProduct.Image = imageListProductImage.Images[(int)(CProjectAttribute.GetCompanyIconType())];
                pictureBoxEmailExport.Visible = false;
                pictureBoxProduct.Visible = true;
            }
            if (CProjectAttribute.GetCompanyIconType() == ENCompanyIcon.JALRATIA)
            {
                // Setting the selection colours to the form background with black text draws a
                // selected grid row in that background colour instead of the default highlight.
                this.BackColor = Color.FromArgb(241,249,255);
                dtgv_LicDetails.DefaultCellStyle.SelectionBackColor = Color.FromArgb(241, 249, 255);
                dtgv_LicDetails.DefaultCellStyle.SelectionForeColor = Color.Black;
            }
            else
            {
                this.BackColor = Color.MintCream;
                dtgv_LicDetails.DefaultCellStyle.SelectionBackColor = Color.MintCream;
                dtgv_LicDetails.DefaultCellStyle.SelectionForeColor = Color.Black;
            }

            // Runs last because it appends to the labels' designer text set up above.
            LoadLicenseDetails();
        }

        void LoadLicenseDetails()
        {
            try
            {
                // Appends rather than replaces, so with a LicenseType of X the label reads
                // "License Type: X"; a second call would append again.
                lbl_LicType.Text += " " + Properties.Settings.LicenseType;
                lbl_RemaingDays.Text += string.Format(" {0}", Properties.Settings.RemainingDays);
                string[] arrFiles = Properties.Settings.Files;
                int sno = 1;
                // Row numbers start at 1 and follow the order of the Files array, so two files
                // give rows (1, first) and (2, second); an empty array leaves the grid empty.
                foreach (var item in arrFiles)
                {
                    dtgv_LicDetails.Rows.Add(sno, item);
                    sno++;
                }
            }
            catch (Exception ex)
            {
                // On failure the messages of the exception and each inner exception are joined
                // with spaces, followed by the outer stack trace, and logged; the dialog still
                // opens with whatever was filled before the error.
                string strDetailedMessage = string.Empty;
                strDetailedMessage = ex.Message;
                Exception objCurrExp = ex;
                while (ex.InnerException != null)
                {
                    strDetailedMessage += " " + ex.InnerException.Message;
                    ex = ex.InnerException;
                }
                strDetailedMessage = strDetailedMessage + " " + "Stack Trace: " + objCurrExp.StackTrace;
                m_objLogger.WriteLog(strDetailedMessage, CurrentMethod.Line(), CurrentMethod.Name());
            }
        }
    }
}
