namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// The information dialogs the app shows.
    /// </summary>
    public enum DialogInformationKey
    {
        Generic
    }

    /// <summary>
    /// The error dialogs the app shows.
    /// </summary>
    public enum DialogErrorKey
    {
        P2PCreateError
    }
}
