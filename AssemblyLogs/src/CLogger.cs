// Methods in this  file can be used to generate and print Logs.
using System;
using System.Net.Mime;
using System.Reflection;
using System.IO;
using System.Runtime.CompilerServices;

namespace AssemblyLogs
{
    public interface ILogger
    {
        /// <summary>
        /// The compiler fills in the caller's line number and member name unless the caller passes
        /// them explicitly.
        /// </summary>
        void WriteLog(string strMessage, [CallerLineNumber] int iLineNumber = 0, [CallerMemberName] string strMethodName = "");
    }
    public sealed class CLogger : ILogger
    {
        private static string _strLogPath;
        private static CLogger instance = null;
        static Object _lock = new Object();

        private CLogger()
        {
            // The file name is fixed once, when the single instance is built, so every WriteLog
            // call in this process appends to the same file.
            _strLogPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\Logs\\Log_" + DateTime.Now.ToString("yyyy-MMM-dd_HH-mm-ss") + ".txt";
        }
        /// <summary>
        /// This function is used to create instance
        /// </summary>
        /// <returns></returns>
        public static CLogger GetInstance()
        {
            // The lock ensures that threads racing on first use still share one instance and one
            // log file name.
            lock (_lock)
            {
                if (instance == null)
                {
                    instance = new CLogger();
                }
                return instance;
            }
        }

        /// <summary>
        /// This function is used to log messages, file strucutre and format is defined inside body
        /// </summary>
        /// <param name="strMessage"></param>
        /// <param name="iLineNumber"></param>
        /// <param name="strMethodName"></param>
        public void WriteLog(string strMessage, [CallerLineNumber] int iLineNumber = 0, [CallerMemberName] string strMethodName = "")
        {

            string processID = System.Diagnostics.Process.GetCurrentProcess().Id.ToString();
            string threadID = System.Threading.Thread.CurrentThread.ManagedThreadId.ToString();

            // The folder is checked on every call, so logging still works if the Logs folder is
            // deleted while the program runs.
            if (!Directory.Exists(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\Logs"))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\Logs");
            }

            lock (_lock)
            {
                // The shared lock keeps lines from different threads from interleaving. It also
                // means no two appends to the file run at the same moment from this process.
                // One clock read gives the date and the time, so they agree across midnight.
                DateTime dtNow = DateTime.Now;
                File.AppendAllText(_strLogPath,
                      dtNow.ToString("yyyy-MM-dd") + "  " + dtNow.ToLongTimeString() + ",  " + processID + ", " + threadID + ", " + iLineNumber + ", " + strMethodName + ", [" + strMessage + "]" + "\n");
            }
        }
    }
}
