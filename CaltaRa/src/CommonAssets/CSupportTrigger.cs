/*
 * Sends a click on a support button, chosen by the number in the button's Tag, to one of three
 * actions: a browser link, the About dialog or the license activation dialog. Link targets live in
 * static four-slot URL tables; the method picks one table and reads a slot by fixed index. A
 * successful activation changes the panel held in CSupportPanel's static field by hiding its buy
 * button. Any exception raised inside the dispatch is joined into one message and passed to the
 * supplied logger instead of being rethrown to the caller.
 */
using AssemblyLogs;
using LicenseDLL;
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace CaltaRa.CommonAssets
{
    /// <summary>
    /// Holds only static data and one static method, so there is no instance state to set up before
    /// calling it.
    /// </summary>
    public class CSupportTrigger
    {
        /// <summary>
        /// Every URL table uses the same slot order: 0 is the product page, 1 the how-to-use page,
        /// 2 the buy-online page and 3 the contact page. SupportTriggerProcess reads slots by fixed
        /// index, so reordering or shortening a table changes which page a button opens, or raises
        /// an IndexOutOfRangeException that the catch logs.
        /// </summary>
        private static string[] m_strKernelExcelSplitUrls = new string[4] { "https://www.vendor-one.example/excel-split/",
                                                                            "https://www.vendor-one.example/excel-split/how-to-use.html",
                                                                            "https://www.vendor-one.example/excel-split/buy-online.html",
                                                                            "https://www.vendor-one.example/Contact.html" };

        private static string[] m_strKernelExcelMergeUrls = new string[4] { "https://www.vendor-one.example/excel-merge/",
                                                                            "https://www.vendor-one.example/excel-merge/how-to-use.html",
                                                                            "https://www.vendor-one.example/excel-merge/buy-online.html",
                                                                            "https://www.vendor-one.example/Contact.html" };

        private static string[] m_strKernelCSVSplitUrls = new string[4] { "https://www.vendor-one.example/csv-splitter/",
                                                                            "https://www.vendor-one.example/csv-splitter/how-to-use.html",
                                                                            "https://www.vendor-one.example/csv-splitter/buy-online.html",
                                                                            "https://www.vendor-one.example/Contact.html" };

        private static string[] m_strKernelCSVMergeUrls = new string[4] { "https://www.vendor-one.example/csv-merger/",
                                                                            "https://www.vendor-one.example/csv-merger/how-to-use.html",
                                                                            "https://www.vendor-one.example/csv-merger/buy-online.html",
                                                                            "https://www.vendor-one.example/Contact.html" };

        /// <summary>
        /// The tables come in groups of four that share one host, and every table in a group ends
        /// with the same contact page.
        /// </summary>
        private static string[] m_strJalraTiaExcelSplitUrls = new string[4] { "https://www.vendor-two.example/excel/splitter/",
                                                                            "https://www.vendor-two.example/excel/splitter/how-to-use.html",
                                                                            "https://www.vendor-two.example/excel/splitter/buy-online.html",
                                                                            "https://www.vendor-two.example/contact-us.html" };

        private static string[] m_strJalraTiaExcelMergeUrls = new string[4] { "https://www.vendor-two.example/excel/merger/",
                                                                            "https://www.vendor-two.example/excel/merger/how-to-use.html",
                                                                            "https://www.vendor-two.example/excel/merger/buy-online.html",
                                                                            "https://www.vendor-two.example/contact-us.html" };

        private static string[] m_strJalraTiaCSVSplitUrls = new string[4] { "https://www.vendor-two.example/csv/splitter/",
                                                                            "https://www.vendor-two.example/csv/splitter/how-to-use.html",
                                                                            "https://www.vendor-two.example/csv/splitter/buy-online.html",
                                                                            "https://www.vendor-two.example/contact-us.html" };

        private static string[] m_strJalraTiaCSVMergeUrls = new string[4] { "https://www.vendor-two.example/csv/merger/",
                                                                            "https://www.vendor-two.example/csv/merger/how-to-use.html",
                                                                            "https://www.vendor-two.example/csv/merger/buy-online.html",
                                                                            "https://www.vendor-two.example/contact-us.html" };

        private static string[] m_strObvezaExcelSplitUrls = new string[4] { "https://www.vendor-three.example/excel-splitter/",
                                                                            "https://www.vendor-three.example/excel-splitter/how-to-use.html",
                                                                            "https://www.vendor-three.example/excel-splitter/buy-online.html",
                                                                            "https://www.vendor-three.example/contact-us.html" };

        private static string[]m_strObvezaExcelMergeUrls = new string[4] { "https://www.vendor-three.example/excel-merger/",
                                                                            "https://www.vendor-three.example/excel-merger/how-to-use.html",
                                                                            "https://www.vendor-three.example/excel-merger/buy-online.html",
                                                                            "https://www.vendor-three.example/contact-us.html" };

        private static string[] m_strObvezaCSVSplitUrls = new string[4] { "https://www.vendor-three.example/csv-splitter/",
                                                                            "https://www.vendor-three.example/csv-splitter/how-to-use.html",
                                                                            "https://www.vendor-three.example/csv-splitter/buy-online.html",
                                                                            "https://www.vendor-three.example/contact-us.html" };

        private static string[] m_strObvezaCSVMergeUrls = new string[4] { "https://www.vendor-three.example/csv-merger/",
                                                                            "https://www.vendor-three.example/csv-merger/how-to-use.html",
                                                                            "https://www.vendor-three.example/csv-merger/buy-online.html",
                                                                            "https://www.vendor-three.example/contact-us.html" };

        /// <summary>
        /// btn must carry a Tag that converts to an integer matching a BTNPOSITION value; a number
        /// with no matching case falls to the default branch and does nothing. IsActivated is only
        /// passed on to the About dialog.
        /// </summary>
        public static void SupportTriggerProcess(System.Windows.Forms.Button btn, ILogger objLogger, bool IsActivated)
        {
            try
            {
                // Only the ObvezaExcelMerge set is used here; every other array is declared but
                // never read by this method.
                var arrUrls = m_strObvezaExcelMergeUrls;
                // Convert.ToInt32 returns 0 for a null Tag and throws FormatException for
                // non-numeric text, which the catch below logs; a string Tag of "2" becomes 2.
                var btnType = Convert.ToInt32(btn.Tag);
                switch (btnType)
                {
                    case (Int32)BTNPOSITION.WEBSITE_URL:
                        // Opens slot 0 and returns at once, without waiting on the started
                        // process.
                        Process.Start(arrUrls[0]);
                        break;
                    case (Int32)BTNPOSITION.HOW_TO_USE_URL:
                        Process.Start(arrUrls[1]);
                        break;
                    case (Int32)BTNPOSITION.BUY_ONLINE_URL:
                        // The buy-online button opens slot 3 of the chosen table.
                        Process.Start(arrUrls[3]);
                        break;
                    case (Int32)BTNPOSITION.ABOUT_APPLICATION:
                        CAbout objCAbout = new CAbout(objLogger, IsActivated);
                        // ShowDialog blocks until the About form closes, and a form shown modally
                        // is not disposed on close, which is why Dispose is called explicitly.
                        objCAbout.ShowDialog();
                        objCAbout.Dispose();
                        break;
                    case (Int32)BTNPOSITION.ACTIVATE_TOOL:
                        {
                            // The vector buffer is fixed at 16 bytes and the key buffer at 32. A
                            // settings string longer than its buffer throws
                            // IndexOutOfRangeException inside the copy loop, which ends in the
                            // catch; a shorter one leaves the remaining bytes at their default.
                            byte[] bytesInitVector = new byte[16];
                            byte[] bytesPassPhrase = new byte[32];

                            for (int i = 0; i < Properties.Settings.IV.Length; i++)
                            {
                                // Each char is cast to byte, which in the default unchecked
                                // context keeps only its low 8 bits.
                                bytesInitVector[i] = (byte)Properties.Settings.IV[i];
                            }

                            for (int i = 0; i < Properties.Settings.KEY.Length; i++)
                            {
                                bytesPassPhrase[i] = (byte)Properties.Settings.KEY[i];
                            }

                            // The constructor takes the two byte buffers, the tool name and both
                            // GetRKey results in this fixed order, so the arguments must stay in
                            // these positions.
                            CLicenseForm objForm = new CLicenseForm(bytesInitVector, bytesPassPhrase, (Properties.Settings.ToolName), Properties.Settings.GetRKey(), Properties.Settings.GetRKey1());
                            var result = objForm.ShowDialog();
                            objForm.Dispose();

                            // Only an OK result counts as a completed activation; any other result
                            // leaves the support panel unchanged.
                            if (result == DialogResult.OK)
                            {
                                // Acts on whatever panel CSupportPanel's static field refers to at
                                // this moment, not on a panel owned by the clicked button.
                                CSupportPanel.HideBuyButton(objLogger, CSupportPanel.m_objFlowLayoutPanel);
                            }
                        }
                        break;
                    case (Int32)BTNPOSITION.CONTACT_URL:
                        // The contact button opens slot 2 of the chosen table.
                        Process.Start(arrUrls[2]);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                string strErrorMessage = string.Empty;
                strErrorMessage = ex.Message;

                Exception objOriginalException = ex;

                // Walks the whole InnerException chain so every nested message is logged. The
                // stack trace comes from the outermost exception only, which is kept in
                // objOriginalException.
                while (ex.InnerException != null)
                {
                    strErrorMessage += " " + ex.InnerException.Message;
                    ex = ex.InnerException;
                }
                // Example: an outer message "A" wrapping an inner "B" gives "A B Stack Trace: "
                // followed by the outer exception's trace.
                strErrorMessage = strErrorMessage + " Stack Trace: " + objOriginalException.StackTrace;
                // 512 goes to WriteLog unchanged, and GetCurrentMethod supplies the name
                // SupportTriggerProcess as the log source.
                objLogger.WriteLog(strErrorMessage, 512, System.Reflection.MethodInfo.GetCurrentMethod().Name);
            }
        }
    }
}
