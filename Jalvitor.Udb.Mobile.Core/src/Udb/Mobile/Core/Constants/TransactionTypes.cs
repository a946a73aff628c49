namespace Jalvitor.Udb.Mobile.Core.Constants
{
    /// <summary>
    /// The kind of transaction a one-time code is asked for.
    /// </summary>
    public enum TransactionTypes
    {
        TransferMoney
    }
}
