using System;
using System.Collections.Generic;

namespace Jalvitor.Udb.Models.CreditScores
{
    public sealed class UdbCreditProfileTradeLinesResponse
    {
        public DateTime CreditProfileTimestamp { get; set; }
        /// <summary>
        /// Public list that is null until assigned.
        /// </summary>
        public List<UdbCreditProfileTradeLines> CreditProfileTradeLines { get; set; }
    }
}
