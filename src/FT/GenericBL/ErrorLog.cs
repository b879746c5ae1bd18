/*
 * Appends one timestamped exception entry to ErrorLog.txt in the application's App_Data folder,
 * with the stack trace added only when asked.
 */
using System;
using System.IO;
using System.Web;

namespace FT.GenericBL
{
    public class ErrorLog
    {
        public static void WriteLog(string source, string method, string stackTraceStatus, Exception ex)
        {
            string folder = Path.Combine(HttpRuntime.AppDomainAppPath, "App_Data");
            // Creating a folder that already exists does nothing, so each call can run this.
            Directory.CreateDirectory(folder);
            string entry = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + source + " " + method + ": "
                + ex.GetType().FullName + ": " + ex.Message + Environment.NewLine;
            // Only the exact, case-sensitive string ON adds the trace; null or any other value
            // skips it.
            if (stackTraceStatus == "ON")
            {
                entry += ex.StackTrace + Environment.NewLine;
            }
            File.AppendAllText(Path.Combine(folder, "ErrorLog.txt"), entry);
        }
    }
}
