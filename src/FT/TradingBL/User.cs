/*
 * Holds a user's per-exchange allowance settings as string key-value pairs.
 */
using System.Collections.Generic;

namespace FT.TradingBL
{
    public class User
    {
        public Dictionary<string, string> ExchangesAllowed { get; set; }
    }
}
