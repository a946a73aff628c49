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

        /// <summary>
        /// The credit profile's account counts by classification, and its open and closed
        /// revolving accounts and loans (the credit summary tile totals them).
        /// </summary>
        public List<UdbTradeLineRollup> TradeLineRollup { get; set; }
        public List<UdbTradeLineAccount> RevolvingAccounts { get; set; }
        public List<UdbTradeLineAccount> Loans { get; set; }
    }
}
