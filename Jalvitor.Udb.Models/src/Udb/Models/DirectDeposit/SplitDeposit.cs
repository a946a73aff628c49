namespace Jalvitor.Udb.Models.DirectDeposit
{
    /// <summary>
    /// A split direct deposit as the account selection screen sends it: the switch's shares
    /// (Switches), the income source's net amount, the date it stops and how often it pays, and
    /// whether one amount goes whole and exact.
    /// </summary>
    public sealed partial class SwitchDetails
    {
        public Switch[] Switches { get; set; }
        public string IncomeSourceSingleNetAmount { get; set; }
        public string InActiveDate { get; set; }
        public string Frequency { get; set; }
        public bool IncomeSourceSingleSwitchAmount { get; set; }
        public bool IsAmountExact { get; set; }
    }

    /// <summary>The target switch's split deposit: its shares, the kind of source and its reference, the user's account and the net amount.</summary>
    public sealed partial class CreateTargetSwitch
    {
        public SwitchDetails SwitchDetails { get; set; }
        public string SourceType { get; set; }
        public string Reference { get; set; }
        public string UserAccountId { get; set; }
        public string IncomeSourceNetAmount { get; set; }
    }

    /// <summary>
    /// An account a share of the deposit goes to: its ids, name, kind (the bank's or a linked
    /// one), the switches it takes part in and its image.
    /// </summary>
    public sealed partial class AccountChoice
    {
        public string Uuid { get; set; }
        public string UUID { get; set; }
        public string AccountId { get; set; }
        public string AccountName { get; set; }
        public string AccountCategory { get; set; }
        public bool CashOut { get; set; }
        public Switch[] Switches { get; set; }
        public Switch TargetSwitch { get; set; }
        public bool IsExternal { get; set; }
        public bool IsPrimary { get; set; }
        public string ExtAccountId { get; set; }
        public string AccountImage { get; set; }
    }

    /// <summary>How a share of the deposit is given: none chosen yet, a percentage of it, or an amount.</summary>
    public enum DepositTypeEnums
    {
        None,
        Percentage,
        Amount
    }
}
