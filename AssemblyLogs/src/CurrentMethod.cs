using System.Runtime.CompilerServices;

namespace AssemblyLogs
{
    /// <summary>
    /// Gives the caller's own line number and member name, for the arguments of ILogger.WriteLog.
    /// </summary>
    public static class CurrentMethod
    {
        public static int Line([CallerLineNumber] int iLineNumber = 0)
        {
            return iLineNumber;
        }

        public static string Name([CallerMemberName] string strMethodName = "")
        {
            return strMethodName;
        }
    }
}
