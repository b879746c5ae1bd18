// Stand-in for the trading system's sign-in, which is not part of this project.
// GET SignIn.ashx?exchanges=NSECM,BSECM signs in a user allowed exactly the listed segments.
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.SessionState;
using FT.TradingBL;

public class SignIn : IHttpHandler, IRequiresSessionState
{
    public bool IsReusable
    {
        get { return true; }
    }

    public void ProcessRequest(HttpContext context)
    {
        List<string> listed = new List<string>((context.Request.QueryString["exchanges"] ?? "").Split(','));
        User user = new User();
        user.ExchangesAllowed = new Dictionary<string, string>();
        foreach (string segment in Enum.GetNames(typeof(Market.MarketSegment)))
        {
            user.ExchangesAllowed[segment] = listed.Contains(segment) ? "ON" : "OFF";
        }
        context.Session[FT.SessionManager.LOGGEDIN_USER] = user;
        context.Response.Redirect("Default.aspx");
    }
}
