namespace Jalvitor.Udb.Mobile.Models.AddExternalAccounts
{
    /// <summary>How the bank of an external account was chosen: added by hand.</summary>
    public enum BankSelectionOrigin
    {
        ManualAddAccount
    }
}
