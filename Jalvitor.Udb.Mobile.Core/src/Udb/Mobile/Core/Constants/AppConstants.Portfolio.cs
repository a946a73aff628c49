namespace Jalvitor.Udb.Mobile.Core.Constants
{
    public static partial class AppConstants
    {
        /// <summary>
        /// The ways into the managed portfolio's screens (the preference GlobalSetting.CurrentNavigation):
        /// the guided enrollment, or the product listing.
        /// </summary>
        public const string MgGuidedNavigation = nameof(MgGuidedNavigation);
        public const string MgProductListingNavigation = nameof(MgProductListingNavigation);

        /// <summary>
        /// The texts of the question asked before leaving unsaved changes, from the app's text store.
        /// </summary>
        public static string SaveConfirmationTitle => Jalvitor.Udb.Mobile.Resources.TextResources.ResourceManager.GetString(nameof(SaveConfirmationTitle));
        public static string SaveConfirmation => Jalvitor.Udb.Mobile.Resources.TextResources.ResourceManager.GetString(nameof(SaveConfirmation));
        public static string CancelMessages => Jalvitor.Udb.Mobile.Resources.TextResources.ResourceManager.GetString(nameof(CancelMessages));
        public static string YesMessages => Jalvitor.Udb.Mobile.Resources.TextResources.ResourceManager.GetString(nameof(YesMessages));
    }
}
