namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>The list a screen's choice was picked from (the transfer's amount).</summary>
    public enum SelectionListType
    {
        TransactionAmount
    }
}
