/*
 * Fetches the signed-in user kept in session state.
 */
using System.Web;
using UserBL = FT.TradingBL.User;

namespace FT
{
    public class SessionManager
    {
        public const string LOGGEDIN_USER = "LoggedinUser";

        public static UserBL GetLoggedinUser
        {
            // Gives null if the key is unset; a stored non-User value throws InvalidCastException.
            get { return (UserBL)HttpContext.Current.Session[LOGGEDIN_USER]; }
        }
    }
}
