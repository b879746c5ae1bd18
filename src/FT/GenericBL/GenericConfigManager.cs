/*
 * Reads the EXCEPTION_STACKTRACE_STATUS app setting from web.config, which is null when the key is
 * absent.
 */
using System.Web.Configuration;

namespace FT.GenericBL
{
    public class GenericConfigManager
    {
        public static string EXCEPTION_STACKTRACE_STATUS
        {
            get { return WebConfigurationManager.AppSettings["EXCEPTION_STACKTRACE_STATUS"]; }
        }
    }
}
