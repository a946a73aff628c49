namespace Jalvitor.Udb.Models.JalvitorClearing
{
    /// <summary>
    /// The kinds of orders a listing of orders can be narrowed to (sent by name); no member is named by any caller yet.
    /// </summary>
    public enum TradingTypeList
    {
    }
}
