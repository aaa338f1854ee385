/*
 * Maps a colour index to a colour for the brand that CProjectAttribute currently reports.
 * CSupportPanel calls it to fill each support button and to restore that fill when the mouse
 * leaves. The brand is read again on every call, so a change shows on the next call.
 */
using System;
using System.Drawing;
using AssemblyLogs;
namespace CaltaRa.CommonAssets
{
    public class CSupportColours
    {
        /// <summary>
        /// Indices 0 to 5 get a colour on the switch-based brands. Any other index leaves myColor
        /// at the default Color value, which has all components zero and IsEmpty true. JALRATIA
        /// returns its single colour for any index.
        /// </summary>
        public static Color GetColor(int iIndex, ILogger objLogger)
        {
            Color myColor = new Color();
            try
            {
                ENCompanyIcon companyIcon = CProjectAttribute.GetCompanyIconType();
                // KERNEL and every brand not named below share the same six named colours.
                if (companyIcon == ENCompanyIcon.KERNEL)
                {
                    switch (iIndex)
                    {
                        case 0:
                            myColor = Color.MediumSeaGreen;
                            break;
                        case 1:
                            myColor = Color.RoyalBlue;
                            break;
                        case 2:
                            myColor = Color.DarkOrchid;
                            break;
                        case 3:
                            myColor = Color.DarkSlateBlue;
                            break;
                        case 4:
                            myColor = Color.Goldenrod;
                            break;
                        case 5:
                            myColor = Color.OrangeRed;
                            break;
                    }
                }
                else if (companyIcon == ENCompanyIcon.JALRATIA)
                {
                    // JALRATIA uses one colour for every index.
                    myColor = Color.FromArgb(0, 151, 255);
                }
                else if (companyIcon == ENCompanyIcon.OBVEZA)
                {
                    // For example, index 2 under OBVEZA returns RGB(0, 116, 191).
                    switch (iIndex)
                    {
                        case 0:
                            myColor = Color.FromArgb(224, 84, 84);
                            break;
                        case 1:
                            myColor = Color.FromArgb(143, 198, 32);
                            break;
                        case 2:
                            myColor = Color.FromArgb(0, 116, 191);
                            break;
                        case 3:
                            myColor = Color.FromArgb(183, 25, 126);
                            break;
                        case 4:
                            myColor = Color.FromArgb(0, 46, 151);
                            break;
                        case 5:
                            myColor = Color.FromArgb(237, 111, 4);
                            break;
                    }
                }
                else
                {
                    switch (iIndex)
                    {
                        case 0:
                            myColor = Color.MediumSeaGreen;
                            break;
                        case 1:
                            myColor = Color.RoyalBlue;
                            break;
                        case 2:
                            myColor = Color.DarkOrchid;
                            break;
                        case 3:
                            myColor = Color.DarkSlateBlue;
                            break;
                        case 4:
                            myColor = Color.Goldenrod;
                            break;
                        case 5:
                            myColor = Color.OrangeRed;
                            break;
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
                // On failure the error is logged with the caller's logger, and the default colour
                // is returned in place of a brand colour.
                objLogger.WriteLog(strErrorMessage, 360, "GetColor");
            }
            return myColor;
        }
    }
}
