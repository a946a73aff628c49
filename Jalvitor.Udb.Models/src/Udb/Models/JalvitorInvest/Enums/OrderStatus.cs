namespace Jalvitor.Udb.Models.JalvitorInvest.Enums
{
    /// <summary>
    /// The statuses an orders request filters by (OrdersRequest.Statuses): an order still open, or
    /// one that is done.
    /// </summary>
    public enum OrderStatus : short
    {
        All,
        Open,
        Filled,
        Cancelled
    }
}
