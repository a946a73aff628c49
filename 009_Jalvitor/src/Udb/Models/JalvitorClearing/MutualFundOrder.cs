namespace Jalvitor.Udb.Models.JalvitorClearing
{
    /// <summary>
    /// A mutual fund buy or sell order, posted as is (api/mutualfunds/buy or sell); no member is set by the client.
    /// </summary>
    public sealed class MutualFundOrder
    {
    }
}
