namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// The filter a row of the alerts' filter selector opens.
    /// </summary>
    public enum AlertFilterTypeEnum
    {
        Accounts,
        TimePeriod,
        DebitAmount,
        CreditAmount,
        WithdrawalAmount
    }
}
