namespace Jalvitor.Udb.Models.Enums
{
    /// <summary>
    /// The kind of a transfer as the transfer service names it (a milestone transfer is sent as a payment).
    /// </summary>
    public enum TransferType
    {
        Payment,
        External,
        Internal
    }
}
