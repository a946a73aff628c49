namespace Jalvitor.Udb.Mobile.Core.Models
{
    /// <summary>
    /// The kinds of the pick lists the app keeps.
    /// </summary>
    public enum PicklistType
    {
        IncomeType
    }
}
