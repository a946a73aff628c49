namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// The enrollment's dialogs (the alert service's call forms take one; its name is its text key).
    /// </summary>
    public enum AlertType
    {
        TechIssue,
        SaveLater,
        UnabletoProcessRequest,
        Success
    }
}
