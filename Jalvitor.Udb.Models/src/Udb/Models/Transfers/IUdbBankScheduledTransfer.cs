namespace Jalvitor.Udb.Models.Transfers
{
    /// <summary>
    /// A scheduled transfer kept by the bank itself (P2P, Payveris or rules engine), as listed in
    /// UdbScheduledTransfersResponse.BankScheduledTransfers.
    /// </summary>
    public interface IUdbBankScheduledTransfer
    {
    }
}
