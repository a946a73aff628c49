namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Alerts
{
    /// <summary>
    /// The parameters of a low-balance alert.
    /// </summary>
    public enum LowBalanceParameters
    {
        MinimumBalance
    }
}
