namespace Jalvitor.Udb.Mobile.Core.ViewModels.Base
{
    /// <summary>
    /// How the person left a risk or verification prompt of a personal-information screen.
    /// </summary>
    public enum ConfirmationStatus
    {
        Confirmed,
        Dismissed
    }
}
