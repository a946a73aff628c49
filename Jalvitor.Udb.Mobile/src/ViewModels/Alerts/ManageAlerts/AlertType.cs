namespace Jalvitor.Udb.Mobile.ViewModels.Alerts.ManageAlerts
{
    /// <summary>
    /// The kind of alert a set-up screen manages (its AlertId), one member a screen of that kind.
    /// </summary>
    public enum AlertType
    {
        HighBalance,
        LargeDeposit,
        LargeWithdrawal,
        CreditScoreChanged,
        CreditScoreDelete,
        CheckCleared
    }
}
