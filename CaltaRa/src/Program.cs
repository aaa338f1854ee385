/*
 * Starts the application: it allows one running instance, builds the AES IV and key from settings,
 * then reads encrypted license values from the same-named subkey under both HKEY_LOCAL_MACHINE and
 * HKEY_CURRENT_USER. Every path past the instance check runs CExcelSplitterAndMerge. The flag
 * passed to it is the GetIfFree result only when both registry copies decrypt to equal values and
 * CheckExpirationTime accepts them; otherwise it is false. Any failure while reading or decrypting
 * is logged, and the form then starts with false.
 */
using AssemblyLogs;
using Microsoft.Win32;
using System;
using System.Globalization;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;

using LicenseDLL;
using LicenseDLL_Classes;
using static LicenseDLL.CLicenseForm;

namespace CaltaRa
{
    internal static class Program
    {
        /// <summary>
        /// Shared logger for Main, CheckExpirationTime and GetDateTimeFormat.
        /// </summary>
        static ILogger m_objLog = CLogger.GetInstance();
        /// <summary>
        /// Kept in a static field so the named mutex stays referenced while the form runs and later
        /// launches still see it.
        /// </summary>
        static Mutex m_mutex;
        [STAThread]
        static void Main()
        {
            string strToolName = CaltaRa.Properties.Settings.ToolName;
            bool bIsNew;
            // Creating the mutex with initial ownership under the tool name reports through bIsNew
            // whether a mutex of that name already existed; if it did, this instance shows a
            // message and exits.
            m_mutex = new Mutex(true, strToolName, out bIsNew);
            if(bIsNew == false)
            {
                MessageBox.Show("One instance of Application is already open. You cannot open more than one instance.", strToolName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Each setting character is narrowed to a byte, keeping its low 8 bits; the arrays are
            // sized 16 and 32 bytes, the sizes of an AES block IV and an AES-256 key.
            byte[] iv = new byte[16];
            byte[] key = new byte[32];
            for (int i = 0; i < Properties.Settings.IV.Length; i++)
            {
                iv[i] = (byte)Properties.Settings.IV[i];
            }
            for (int i = 0; i < Properties.Settings.KEY.Length; i++)
            {
                key[i] = (byte)Properties.Settings.KEY[i];
            }
            
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            string str1 = "", str2 = "", str3 = "", str4 = "";
            try
            {
                // strRKey and strRKey1 used below come in through the static import of
                // CLicenseForm.
                CLicenseForm objCLicenseForm = new CLicenseForm(iv, key, strToolName, Properties.Settings.GetRKey(), Properties.Settings.GetRKey1());
                RegistryKey rkey = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\" + strRKey);
                // v8 and v7 are read from the machine-wide subkey and decrypted; a missing subkey
                // or value makes these calls throw, which the catch turns into a start with false.
                str1 = rkey.GetValue("v8").ToString();
                str3 = rkey.GetValue("v7").ToString();

                str1 = AesOperation.Decrypt(str1, iv, key);
                str3 = AesOperation.Decrypt(str3, iv, key);

                RegistryKey rkey1 = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\" + strRKey1);
                str2 = rkey1.GetValue("v8").ToString();
                str4 = rkey1.GetValue("v7").ToString();
                str2 = AesOperation.Decrypt(str2, iv, key);
                str4 = AesOperation.Decrypt(str4, iv, key);
                // Both hives must hold the same decrypted v8 and v7 values; any mismatch starts
                // the form with false without checking expiry.
                if (str1 == str2 && str3 == str4)
                {
                    bool isFree = objCLicenseForm.GetIfFree(str3, str1);
                    bool isValidTime = CheckExpirationTime(iv, key);
                    // The GetIfFree result reaches the form only when the expiry check passes;
                    // otherwise false is passed.
                    if (isValidTime)
                    {
                        if (isFree)
                        {
                            Application.Run(new CExcelSplitterAndMerge(isFree, iv, key));
                        }
                        else
                        {
                            Application.Run(new CExcelSplitterAndMerge(isFree, iv, key));
                        }
                    }
                    else
                    {
                        // An expired or unreadable license shows this message and still runs the
                        // form, with false.
                        MessageBox.Show("Your license has been expired! Please buy license first.", strToolName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        Application.Run(new CExcelSplitterAndMerge(false, iv, key));
                    }
                }
                else
                {
                    Application.Run(new CExcelSplitterAndMerge(false, iv, key));
                }
            }
            catch (Exception ex)
            {
                // Joins the exception chain's messages and the outer stack trace into one log
                // entry, then still starts the form with false so the application opens.
                string strDetailedMessage = string.Empty;
                strDetailedMessage = ex.Message;
                Exception objCurrExp = ex;
                while (ex.InnerException != null)
                {
                    strDetailedMessage += " " + ex.InnerException.Message;
                    ex = ex.InnerException;
                }
                strDetailedMessage = strDetailedMessage + " " + "Stack Trace: " + objCurrExp.StackTrace;
                m_objLog.WriteLog(strDetailedMessage, CurrentMethod.Line(), CurrentMethod.Name());
                Application.Run(new CExcelSplitterAndMerge(false, iv, key));
            }
        }

        /// <summary>
        /// Returns true only when v5 (activation time) and v4 (license type) decrypt to non-empty,
        /// equal values in both hives and the local time lies between activation and activation
        /// plus 1, 2 or 3 years for "1 Year", "2 Year" or "Unlimited"; any other type, failed read
        /// or parse returns false.
        /// </summary>
        public static bool CheckExpirationTime(byte [] iv, byte [] key)
        {
            try
            {
                RegistryKey permanentKey = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\" + strRKey);
                RegistryKey unInstallKey = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\" + strRKey1);
                string activatedTime1 = permanentKey.GetValue("v5").ToString();
                activatedTime1 = AesOperation.Decrypt(activatedTime1, iv, key);
                string activatedTime2 = unInstallKey.GetValue("v5").ToString();
                activatedTime2 = AesOperation.Decrypt(activatedTime2, iv, key);
                string licType1 = permanentKey.GetValue("v4").ToString();
                licType1 = AesOperation.Decrypt(licType1, iv, key);
                string licType2 = unInstallKey.GetValue("v4").ToString();
                licType2 = AesOperation.Decrypt(licType2, iv, key);
                if (!string.IsNullOrEmpty(activatedTime1) && !string.IsNullOrEmpty(activatedTime2) && !string.IsNullOrEmpty(licType1)
                    && !string.IsNullOrEmpty(licType2) && activatedTime1 == activatedTime2 && licType1 == licType2)
                {
                    // The text must match day-month-year with a 24-hour time exactly; any other
                    // layout throws and the method falls through to false.
                    DateTime dtActivatedTime = DateTime.ParseExact(activatedTime1, "dd-MM-yyyy HH:mm:ss", CultureInfo.InvariantCulture);
                    if (licType1 == "1 Year")
                    {
                        DateTime dtExpirationTime = dtActivatedTime.AddYears(1);
                        // The lower bound also rejects a clock set earlier than the activation
                        // time.
                        if (DateTime.Now <= dtExpirationTime && DateTime.Now >= dtActivatedTime)
                        {
                            return true;
                        }
                    }
                    else if (licType1 == "2 Year")
                    {
                        DateTime dtExpirationTime = dtActivatedTime.AddYears(2);
                        if (DateTime.Now <= dtExpirationTime && DateTime.Now >= dtActivatedTime)
                        {
                            return true;
                        }
                    }
                    else if (licType1 == "Unlimited")
                    {
                        DateTime dtExpirationTime = dtActivatedTime.AddYears(3);
                        if (DateTime.Now <= dtExpirationTime && DateTime.Now >= dtActivatedTime)
                        {
                            return true;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                string strDetailedMessage = string.Empty;
                strDetailedMessage = ex.Message;
                Exception objCurrExp = ex;
                while (ex.InnerException != null)
                {
                    strDetailedMessage = " " + ex.InnerException.Message;
                    ex = ex.InnerException;
                }
                strDetailedMessage = strDetailedMessage + " " + "Stack Trace: " + objCurrExp.StackTrace;
                m_objLog.WriteLog(strDetailedMessage, CurrentMethod.Line(), CurrentMethod.Name());
            }
            // Reached on every path that did not return true, including a known type whose window
            // has passed.
            return false;
        }

        /// <summary>
        /// Returns the first entry of formats that equals DateTime.Now.ToString() under the current
        /// culture, comparing whole strings rather than patterns; no match, an empty array or a
        /// caught null gives an empty string.
        /// </summary>
        private static string GetDateTimeFormat(string[] formats)
        {
            string result = string.Empty;
            try
            {
                string dtNow = DateTime.Now.ToString();
                foreach (string item in formats)
                {
                    if (item == dtNow)
                    {                        
                        result = item;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                string strDetailedMessage = string.Empty;
                strDetailedMessage = ex.Message;
                Exception objCurrExp = ex;
                while (ex.InnerException != null)
                {
                    strDetailedMessage += " " + ex.InnerException.Message;
                    ex = ex.InnerException;
                }
                strDetailedMessage = strDetailedMessage + " " + "Stack Trace: " + objCurrExp.StackTrace;
                m_objLog.WriteLog(strDetailedMessage, CurrentMethod.Line(), CurrentMethod.Name());
            }
            return result;
        }
    }
}
