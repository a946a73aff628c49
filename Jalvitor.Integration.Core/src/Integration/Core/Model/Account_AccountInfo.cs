/*
 * A plain settable model of one deposit account with no logic of its own: status codes, balances,
 * deposit and maturity figures, federal and state withholding with their quarter, year and
 * prior-year totals, and identifying keys.
 */
using System;

namespace Jalvitor.Integration.Core.Model
{
    /// <summary>
    /// The shared model of a deposit account as the core integrations map it to and from the
    /// bank core's account records.
    /// </summary>
    public class Account_AccountInfo
    {
        public string AccountTypeCode { get; set; }

        public string RestrictStatusCode { get; set; }

        /// <summary>
        /// Decimal fields read 0 when never set, the same as a real zero balance.
        /// </summary>
        public decimal AvailableBalance { get; set; }

        public decimal CurrentBalance { get; set; }

        public int TotalDepositCountTDC { get; set; }

        /// <summary>
        /// DateTime is non-nullable, so an unset date reads as DateTime.MinValue instead of null;
        /// this holds for every date field here.
        /// </summary>
        public DateTime LastMaintenanceDate { get; set; }

        public DateTime LastDepositDateTDC { get; set; }

        public decimal LastDepositAmtTDC { get; set; }

        public DateTime TDCMatDate { get; set; }

        public decimal NextDueAmt { get; set; }

        public decimal TDCMatAmt { get; set; }

        public decimal TDCHeldAmt { get; set; }

        /// <summary>
        /// These three flags are bool?, so null stays distinct from false when the source gives no
        /// value.
        /// </summary>
        public bool? AccountPendInstructionsInd { get; set; }

        public bool? DepAcctBenfcryAcctInd { get; set; }

        public bool? DepAcctInconclsvInd { get; set; }

        public string FedWithCode { get; set; }

        public string FedWithDesc { get; set; }

        public DateTime FedWithEffDt { get; set; }

        public DateTime FedWithEndDt { get; set; }

        public decimal FedWithQTD { get; set; }

        public decimal FedWithYTD { get; set; }

        public decimal FedWithLastYR { get; set; }

        public string StateWithCode { get; set; }

        public string StateWithDesc { get; set; }

        /// <summary>
        /// Held as int, so an unset value reads 0.
        /// </summary>
        public int StateWithMultiStateInd { get; set; }

        public int StateWithControllingState { get; set; }

        public DateTime StateWithEffDt { get; set; }

        public decimal StateWithAltRate { get; set; }

        /// <summary>
        /// The only long field; an unset account id reads 0.
        /// </summary>
        public long StateWithAltAcctId { get; set; }

        public string StateWithAltAcctType { get; set; }

        public decimal StateWithQTD { get; set; }

        public decimal StateWithYTD { get; set; }

        public decimal StateWithLastYR { get; set; }

        public string AggregateKey { get; set; }

        public string FRestrCd { get; set; }

        public string CreditBureauInquiryInd { get; set; }

        public string CreditBureauDataReqInd { get; set; }

        public string MaskedAcct { get; set; }

        public string JxIean { get; set; }

        public string Version { get; set; }
    }
}
