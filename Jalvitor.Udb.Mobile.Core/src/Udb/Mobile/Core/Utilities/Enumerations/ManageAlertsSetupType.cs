namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>The kind of account an alert's set-up shows the image of: a deposit account or a loan.</summary>
    public enum ManageAlertsSetupType
    {
        Deposit,
        Loan
    }
}
