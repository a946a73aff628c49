namespace Jalvitor.Udb.Mobile.Core.Constants
{
    /// <summary>
    /// Keys of the app's resource dictionary that the screens read texts under.
    /// </summary>
    public static class MobileResource
    {
        public const string DefaultInvalidStreetAddress = nameof(DefaultInvalidStreetAddress);
    }
}
