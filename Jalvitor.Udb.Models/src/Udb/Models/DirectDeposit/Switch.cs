namespace Jalvitor.Udb.Models.DirectDeposit
{
    /// <summary>
    /// One share of a split direct deposit: the account it goes to (its number, ids and the
    /// target switch it belongs to), its share as a percentage (Value) and as dollars (Amount),
    /// how the share is given (SplitType: a DepositTypeEnums name) and what remains to share out.
    /// </summary>
    public sealed class Switch
    {
        public string TargetUuid { get; set; }
        public string Uuid { get; set; }
        public string UUID { get; set; }
        public string AccountId { get; set; }
        public string AccountNumber { get; set; }
        public string Amount { get; set; }
        public string Value { get; set; }
        public string SplitType { get; set; }
        public string RemainingAmount { get; set; }
    }
}
