namespace Jalvitor.Udb.Models.Transfers
{
    /// <summary>
    /// A fee of a wire transfer.
    /// </summary>
    public class WireFees
    {
    }

    /// <summary>
    /// The fee of one wire transfer.
    /// </summary>
    public sealed class WireTransferFee : WireFees
    {
    }
}
