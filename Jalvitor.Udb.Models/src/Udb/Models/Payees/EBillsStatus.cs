namespace Jalvitor.Udb.Models.Payees
{
    /// <summary>
    /// Where an e-bill set-up's login ends: the verify step alone, or the choice of the account.
    /// </summary>
    public sealed class EBillsInfo
    {
        public bool IsSucceeded { get; set; }
    }

    public enum EbillLoginProcessess
    {
        VerifyEBill
    }

    public enum EBillsStatus
    {
        PayeeSetupComplete,
        Add
    }
}
