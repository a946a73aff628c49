namespace Jalvitor.Elrilia.Models.Enums
{
    /// <summary>
    /// Where a placed order stands: accepted by the market and still open, or filled.
    /// </summary>
    public enum OrderStatus
    {
        Accepted,
        Filled
    }
}
