namespace Jalvitor.Udb.Models.JalvitorInvest.Enums
{
    /// <summary>
    /// Values are implicit: Daily is 0, Weekly 1, Monthly 2.
    /// </summary>
    public enum PastPerformanceAggregationLevel
    {
        Daily,
        Weekly,
        Monthly
        //if new enums are added please also add the mapping in GetDuration from api
    }
}
