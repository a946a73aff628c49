namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// The buttons an error page shows; SingleButton hides the second one.
    /// </summary>
    public enum ButtonVariationType
    {
        SingleButton
    }
}
