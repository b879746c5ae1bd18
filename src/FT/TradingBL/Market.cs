/*
 * Names the market segments as an enum nested in Market.
 */
namespace FT.TradingBL
{
    public class Market
    {
        /// <summary>
        /// Implicit values run 0 to 17 in declaration order, so reordering or inserting members
        /// changes them.
        /// </summary>
        public enum MarketSegment
        {
            NSECM,
            NSEFO,
            BSECM,
            BSEFO,
            MCX,
            NCDEX,
            NSXL,
            MCXSX,
            USDINR,
            INTERESTRATE,
            MCXSXCUD,
            DSEEQ,
            NMCE,
            DGCX,
            UCX,
            NSX,
            NSEOTS,
            MSXFIM
        }
    }
}
