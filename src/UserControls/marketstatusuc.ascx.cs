/*
 * Shows or restyles one table row per market segment, based on which segments the logged-in user
 * may trade. SetAllowedMarket reads the user's ExchangesAllowed dictionary from the session
 * manager and looks up one flag per segment. For each flag equal to "ON", it clears the inline
 * display value of that segment's row or rows. It then gives the row one of two class strings,
 * chosen by whether one specific other segment's flag is also "ON". Page_Load does nothing, so
 * rows keep their markup state until a caller invokes SetAllowedMarket, and any exception is
 * caught and logged.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using FT.GenericBL;
using MarketBL = FT.TradingBL.Market;
using UserBL = FT.TradingBL.User;
using System.Collections.Generic;

public  class UserControls_MarketStatusUC : FT.BaseUC
{
    /// <summary>
    /// Each field is one table row. Most map to a single segment flag, but BSECM drives three rows
    /// (tdBSEEQ, tdBSEEQSPO, tdBSEEQPCA) and MCXSXCUD drives two (tdMCXSXEQ, tdMCXSXEQSPOS); USDINR
    /// drives tdBFX and INTERESTRATE drives tdMCXSXFAO.
    /// </summary>
    protected HtmlTableRow tdNSEEQ;
    protected HtmlTableRow tdNSEFAO;
    protected HtmlTableRow tdBSEEQ;
    protected HtmlTableRow tdBSEEQSPO;
    protected HtmlTableRow tdBSEEQPCA;
    protected HtmlTableRow tdBSEFAO;
    protected HtmlTableRow tdMCX;
    protected HtmlTableRow tdNCDEX;
    protected HtmlTableRow tdNSEL;
    protected HtmlTableRow tdMCXSX;
    protected HtmlTableRow tdNSX;
    protected HtmlTableRow tdMCXSXEQ;
    protected HtmlTableRow tdMCXSXEQSPOS;
    protected HtmlTableRow tdMCXSXFAO;
    protected HtmlTableRow tdDSEEQ;
    protected HtmlTableRow tdNMCE;
    protected HtmlTableRow tdBFX;
    protected HtmlTableRow tdDGCX;
    protected HtmlTableRow tdUCX;
    protected HtmlTableRow tdNSEOTS;
    protected HtmlTableRow tdMSXFIM;

    /// <summary>
    /// Intentionally leaves the rows alone; SetAllowedMarket does all row handling and must be
    /// called separately.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {

    }
    /// <summary>
    /// The method only ever reveals and restyles rows. It never hides a row or resets a class, so a
    /// row whose flag is not "ON" keeps whatever the markup gave it.
    /// </summary>
    public void SetAllowedMarket()
    {
        try
        {
            // When no user is logged in, userExchange stays null, so the first lookup below throws
            // and control jumps to the catch block with every row untouched.
            UserBL loggedInUser = FT.SessionManager.GetLoggedinUser;
            Dictionary<string, string> userExchange = null;
            if (loggedInUser != null)
            {
                userExchange = loggedInUser.ExchangesAllowed;
            }
            // Keys are the enum member names produced by ToString(). The Dictionary indexer throws
            // if any key is absent. Because all lookups run before any row is changed, one missing
            // segment leaves every row as it was.
            string NSECM = userExchange[MarketBL.MarketSegment.NSECM.ToString()];
            string NSEFO = userExchange[MarketBL.MarketSegment.NSEFO.ToString()];
            string BSECM = userExchange[MarketBL.MarketSegment.BSECM.ToString()];
            string BSEFO = userExchange[MarketBL.MarketSegment.BSEFO.ToString()];
            string MCX = userExchange[MarketBL.MarketSegment.MCX.ToString()];
            string NCDEX = userExchange[MarketBL.MarketSegment.NCDEX.ToString()];
            // This local is filled from the NSXL key and later decides the tdNSEL row.
            string NSEL = userExchange[MarketBL.MarketSegment.NSXL.ToString()];
            string MCXSX = userExchange[MarketBL.MarketSegment.MCXSX.ToString()];
            string USDINR = userExchange[MarketBL.MarketSegment.USDINR.ToString()];
            string INTERESTRATE = userExchange[MarketBL.MarketSegment.INTERESTRATE.ToString()];
            string MCXSXCUD = userExchange[MarketBL.MarketSegment.MCXSXCUD.ToString()];
            string DSEEQ = userExchange[MarketBL.MarketSegment.DSEEQ.ToString()];
            string NMCE = userExchange[MarketBL.MarketSegment.NMCE.ToString()];
            string DGCX = userExchange[MarketBL.MarketSegment.DGCX.ToString()];
            string UCX = userExchange[MarketBL.MarketSegment.UCX.ToString()];
            string NSX = userExchange[MarketBL.MarketSegment.NSX.ToString()];
            string NSEOTS = userExchange[MarketBL.MarketSegment.NSEOTS.ToString()];
            string MSXFIM = userExchange[MarketBL.MarketSegment.MSXFIM.ToString()];

            // The string comparison is exact and case-sensitive, so "on" or a null value counts as
            // off. The first row always takes the "grdRows bc6" style.
            if (NSECM == "ON")
            {
                tdNSEEQ.Style.Add("display", "");
                tdNSEEQ.Attributes.Add("class", "grdRows bc6 h25 tc7");
            }
            // This row checks NSECM to alternate. For example, with NSECM "ON" it becomes
            // "grdAltRows bc7" because it sits under a grdRows row; with NSECM off it takes
            // "grdRows bc6", being effectively first.
            if (NSEFO == "ON")
            {
                tdNSEFAO.Style.Add("display", "");
                if (NSECM == "ON")
                {
                    tdNSEFAO.Attributes.Add("class", "grdAltRows bc7 h25 tc7");
                }
                else
                {
                    tdNSEFAO.Attributes.Add("class", "grdRows bc6 h25 tc7");
                }
            }
            // The three BSE rows alternate among themselves, and their starting style depends only
            // on NSEFO. With NSEFO "ON" they run rows/alt/rows; otherwise they run alt/rows/alt.
            if (BSECM == "ON")
            {
                tdBSEEQ.Style.Add("display", "");
                tdBSEEQSPO.Style.Add("display", "");
                tdBSEEQPCA.Style.Add("display", "");
                if (NSEFO == "ON")
                {
                    tdBSEEQ.Attributes.Add("class", "grdRows bc6 h25 tc7");
                    tdBSEEQSPO.Attributes.Add("class", "grdAltRows bc7 h25 tc7");
                    tdBSEEQPCA.Attributes.Add("class", "grdRows bc6 h25 tc7");
                }
                else
                {
                    tdBSEEQ.Attributes.Add("class", "grdAltRows bc7 h25 tc7");
                    tdBSEEQSPO.Attributes.Add("class", "grdRows bc6 h25 tc7");
                    tdBSEEQPCA.Attributes.Add("class", "grdAltRows bc7 h25 tc7");
                }

            }

            // Only the NSEFO flag decides this style; BSECM and its three rows are not consulted.
            if (BSEFO == "ON")
            {
                tdBSEFAO.Style.Add("display", "");
                if (NSEFO == "ON")
                {
                    tdBSEFAO.Attributes.Add("class", "grdRows bc6 h25 tc7");
                }
                else
                {
                    tdBSEFAO.Attributes.Add("class", "grdAltRows bc7 h25 tc7");
                }
            }
            // MCX takes "grdRows" when BSEFO is "ON" and "grdAltRows" otherwise.
            if (MCX == "ON")
            {
                tdMCX.Style.Add("display", "");
                if (BSEFO == "ON")
                {
                    tdMCX.Attributes.Add("class", "grdRows bc6 h25 tc7");
                }
                else
                {
                    tdMCX.Attributes.Add("class", "grdAltRows bc7 h25 tc7");
                }
            }
            // The pattern is reversed here: NCDEX takes the alternate style when MCX is "ON" and
            // the plain style when it is not.
            if (NCDEX == "ON")
            {
                tdNCDEX.Style.Add("display", "");
                if (MCX == "ON")
                {
                    tdNCDEX.Attributes.Add("class", "grdAltRows bc7 h25 tc7");
                }
                else
                {
                    tdNCDEX.Attributes.Add("class", "grdRows bc6 h25 tc7");
                }
            }
            // Decided by NCDEX: "ON" gives grdRows, otherwise grdAltRows.
            if (NSEL == "ON")
            {
                tdNSEL.Style.Add("display", "");
                if (NCDEX == "ON")
                {
                    tdNSEL.Attributes.Add("class", "grdRows bc6 h25 tc7");
                }
                else
                {
                    tdNSEL.Attributes.Add("class", "grdAltRows bc7 h25 tc7");
                }
            }
            // Again reversed: NSEL "ON" gives the alternate style for this row.
            if (MCXSX == "ON")
            {
                tdMCXSX.Style.Add("display", "");

                if (NSEL == "ON")
                {
                    tdMCXSX.Attributes.Add("class", "grdAltRows bc7 h25 tc7");
                }
                else
                {
                    tdMCXSX.Attributes.Add("class", "grdRows bc6 h25 tc7");
                }
            }
            // Decided by MCXSX: "ON" gives grdRows, otherwise grdAltRows.
            if (NSX == "ON")
            {
                tdNSX.Style.Add("display", "");
                if (MCXSX == "ON")
                {
                    tdNSX.Attributes.Add("class", "grdRows bc6 h25 tc7");
                }
                else
                {
                    tdNSX.Attributes.Add("class", "grdAltRows bc7 h25 tc7");
                }
            }
            // Both MCXSXCUD rows always receive the same class, chosen by NSX, so they do not
            // alternate with each other.
            if (MCXSXCUD == "ON")
            {
                tdMCXSXEQ.Style.Add("display", "");
                tdMCXSXEQSPOS.Style.Add("display", "");
                if (NSX == "ON")
                {
                    tdMCXSXEQ.Attributes.Add("class", "grdRows bc6 h25 tc7");
                    tdMCXSXEQSPOS.Attributes.Add("class", "grdRows bc6 h25 tc7");
                }
                else
                {
                    tdMCXSXEQ.Attributes.Add("class", "grdAltRows bc7 h25 tc7");
                    tdMCXSXEQSPOS.Attributes.Add("class", "grdAltRows bc7 h25 tc7");
                }
            }

            // The INTERESTRATE flag controls tdMCXSXFAO, with its style decided by MCXSXCUD.
            if (INTERESTRATE == "ON")
            {
                tdMCXSXFAO.Style.Add("display", "");
                if (MCXSXCUD == "ON")
                {
                    tdMCXSXFAO.Attributes.Add("class", "grdRows bc6 h25 tc7");
                }
                else
                {
                    tdMCXSXFAO.Attributes.Add("class", "grdAltRows bc7 h25 tc7");
                }
            }
            if (MSXFIM == "ON")
            {
                tdMSXFIM.Style.Add("display", "");
                if (MSXFIM == "ON")
                {
                    tdMSXFIM.Attributes.Add("class", "grdRows bc6 h25 tc7");
                }
                else
                {
                    tdMSXFIM.Attributes.Add("class", "grdAltRows bc7 h25 tc7");
                }
            }
            // Decided by INTERESTRATE: "ON" gives grdRows, otherwise grdAltRows.
            if (DSEEQ == "ON")
            {
                tdDSEEQ.Style.Add("display", "");
                if (INTERESTRATE == "ON")
                {
                    tdDSEEQ.Attributes.Add("class", "grdRows bc6 h25 tc7");
                }
                else
                {
                    tdDSEEQ.Attributes.Add("class", "grdAltRows bc7 h25 tc7");
                }
            }

            // Decided by DSEEQ: "ON" gives grdRows, otherwise grdAltRows.
            if (NMCE == "ON")
            {
                tdNMCE.Style.Add("display", "");
                if (DSEEQ == "ON")
                {
                    tdNMCE.Attributes.Add("class", "grdRows bc6 h25 tc7");
                }
                else
                {
                    tdNMCE.Attributes.Add("class", "grdAltRows bc7 h25 tc7");
                }
            }

            // This row and the three blocks after it (DGCX, USDINR, UCX, NSEOTS) all take their
            // style from BSEFO alone, so when several are "ON" they all share one class.
            if (DGCX == "ON")
            {
                tdDGCX.Style.Add("display", "");
                if (BSEFO == "ON")
                {
                    tdDGCX.Attributes.Add("class", "grdRows bc6 h25 tc7");
                }
                else
                {
                    tdDGCX.Attributes.Add("class", "grdAltRows bc7 h25 tc7");
                }
            }
            // The USDINR flag controls the tdBFX row.
            if (USDINR == "ON")
            {
                tdBFX.Style.Add("display", "");
                if (BSEFO == "ON")
                {
                    tdBFX.Attributes.Add("class", "grdRows bc6 h25 tc7");
                }
                else
                {
                    tdBFX.Attributes.Add("class", "grdAltRows bc7 h25 tc7");
                }
            }
            if (UCX == "ON")
            {
                tdUCX.Style.Add("display", "");
                if (BSEFO == "ON")
                {
                    tdUCX.Attributes.Add("class", "grdRows bc6 h25 tc7");
                }
                else
                {
                    tdUCX.Attributes.Add("class", "grdAltRows bc7 h25 tc7");
                }
            }
            if (NSEOTS == "ON")
            {
                tdNSEOTS.Style.Add("display", "");
                if (BSEFO == "ON")
                {
                    tdNSEOTS.Attributes.Add("class", "grdRows bc6 h25 tc7");
                }
                else
                {
                    tdNSEOTS.Attributes.Add("class", "grdAltRows bc7 h25 tc7");
                }
            }
        }
        catch (Exception ex)
        {
            // The label passed is "ExchangeUC.ascx", not this control's file name, so search the
            // log under that name. The exception is swallowed and the caller is not told that rows
            // may be unset.
            ErrorLog.WriteLog("ExchangeUC.ascx", "SetAllowedMarket", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
        }
    }

}
