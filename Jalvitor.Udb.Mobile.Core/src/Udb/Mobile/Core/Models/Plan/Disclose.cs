namespace Jalvitor.Udb.Mobile.Core.Models.Plan
{
    /// <summary>
    /// The plan's disclosures, by kind: the sheet lists each and opens the one tapped.
    /// </summary>
    public enum Disclose
    {
        DailyBalance
    }
}
