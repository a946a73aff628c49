namespace Jalvitor.Udb.Models.CreditScores
{
    public sealed class UdbRevolvingAccount
    {
        public string AccountName { get;  set; }
        public int Percentage { get; set; }
        public decimal Limit { get; set; }
        public decimal Used { get; set; }
        public string Status { get; set; }

        /// <summary>
        /// Arguments run limit, then used. Percentage is not set here and stays 0.
        /// </summary>
        public UdbRevolvingAccount(string name, decimal limit, decimal used, string status)
        {
            AccountName = name;
            Limit = limit;
            Used = used;
            Status = status;
        }

        /// <summary>
        /// The revolving accounts tile's reads of the account: its id and number, whether it is paid and
        /// closed, the bureau's comments on it (by code), its balance (what is used) and its names (the
        /// creditor's name first).
        /// </summary>
        public string Id { get; set; }
        public string AccountNumber { get; set; }
        public bool PaidClosed { get; set; }
        public System.Collections.Generic.List<UdbRevolvingAccountComment> Comments { get; set; }
        public Jalvitor.Udb.Models.AccountAggregation.PFM.PfmAmount AccountBalance => new Jalvitor.Udb.Models.AccountAggregation.PFM.PfmAmount { Amount = Used };
        public UdbRevolvingAccountDetails AccountDetails => new UdbRevolvingAccountDetails { Field1 = AccountName, Field2 = string.Empty, Field3 = string.Empty };
    }

    /// <summary>A bureau's comment on a revolving account, by its code.</summary>
    public sealed class UdbRevolvingAccountComment
    {
        public string Code { get; set; }
    }

    /// <summary>A revolving account's names as the tile joins them (first, third, second).</summary>
    public sealed class UdbRevolvingAccountDetails
    {
        public string Field1 { get; set; }
        public string Field2 { get; set; }
        public string Field3 { get; set; }
    }
}
