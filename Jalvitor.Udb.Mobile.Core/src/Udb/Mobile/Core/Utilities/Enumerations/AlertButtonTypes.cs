namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>The buttons an alert shows: one to accept (yes) and two to cancel.</summary>
    public enum AlertButtonTypes
    {
        OneYesTwoCancel
    }
}
