using System;
using System.Collections.Generic;

namespace Jalvitor.Udb.Models.JalvitorClearing
{
    /// <summary>The member's picks (accounts and envelopes) the clearing service lists, over the months asked.</summary>
    public sealed class PicksByMemberRequest
    {
        public bool IncludeDetail { get; set; }
        public int FromMonthEnd { get; set; }
        public int ToMonthEnd { get; set; }
        public List<string> Envelopes { get; set; }
    }

    /// <summary>The bank-feed accounts of an application's product (its order's id).</summary>
    public sealed class BankFeedAccountsRequest
    {
        public string ProductGuid { get; set; }
    }

    /// <summary>The funding transfer authorized after the application, from the member's external account.</summary>
    public sealed class PostAuthFundingRequest
    {
        public decimal Amount { get; set; }
        public string OriginalTransactionGUID { get; set; }
        public string ExternalAccount { get; set; }
        public string Guid { get; set; }
        public string BankTransactionBillPayID { get; set; }
        public string BankTransactionBillPayGuid { get; set; }
    }

    /// <summary>The funding authorization alone.</summary>
    public class SubmitPostAuth
    {
        public PostAuthFundingRequest Post { get; set; }
    }

    /// <summary>The funding authorization with the clearing account's funding details (HR) of its process.</summary>
    public sealed class SubmitPostAuthAndHR : SubmitPostAuth
    {
        public ProcessFundingDetailsHR Hr { get; set; }
        public Guid HrProcessGUID { get; set; }
    }

    /// <summary>The clearing account's funding details kept for its process: the funded account and amount.</summary>
    public sealed class ProcessFundingDetailsHR
    {
        public string AccountNumber { get; set; }
        public string ExternalAccount { get; set; }
        public decimal Amount { get; set; }
    }

    /// <summary>The application whose confirmation is mailed: its product and its form (account) id.</summary>
    public sealed class ApplicationConfirmationRequest
    {
        public object Product { get; set; }
        public string FormID { get; set; }
    }

    /// <summary>A brokerage account of the member's investment accounts: its name, last statement and value.</summary>
    public sealed partial class InvestmentAccountValue
    {
        public string AccountName { get; set; }
        public DateTime? StatementDate { get; set; }
        public decimal? CurrentValue { get; set; }
    }

    public sealed partial class InvestmentAccountsResponse
    {
        /// <summary>The service's status (0: read).</summary>
        public int StatusCode { get; set; }
        public List<InvestmentAccountValue> Accounts { get; set; }
    }
}
