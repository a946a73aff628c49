namespace Jalvitor.Udb.Mobile.Core.Constants
{
    /// <summary>
    /// The app's shared constant values: message names, keys and routes, each named after its use.
    /// A file in a Jalvitor.Udb.Mobile.Core.* namespace sees the namespace
    /// Jalvitor.Udb.Mobile.Core.AppConstants (SpendingConstants, ...) first under this short name,
    /// so it names this class through an alias inside its namespace.
    /// </summary>
    public static class AppConstants
    {
        /// <summary>
        /// MessagingCenter message sent once the signed-in customer's personal information has been
        /// fetched again.
        /// </summary>
        public const string UpdatePersonalInformationData = nameof(UpdatePersonalInformationData);

        /// <summary>
        /// MessagingCenter message sent once an alert has been deleted.
        /// </summary>
        public const string AlertDeleted = nameof(AlertDeleted);

        /// <summary>
        /// The Shell route back to the previous page.
        /// </summary>
        public const string BackRoute = "..";
    }
}
