using Jalvitor.Udb.Mobile.Core.Interfaces.General;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed partial class EditSSNViewModel
    {
        /// <summary>
        /// The screen's popups go through the navigation service.
        /// </summary>
        private INavigationService Navigation => _navigationService;

        /// <summary>
        /// What the app keeps of the SSN step while it runs: an SSN just verified (the next arrival on
        /// the screen leaves it), and whether the SSN kept was removed.
        /// </summary>
        private static class SecureStorage
        {
            public static bool IsSsnCached { get; set; }

            public static bool IsRemoved { get; set; }
        }
    }

    /// <summary>
    /// The query keys of the identification screens.
    /// </summary>
    public static class IdentificationConstants
    {
        /// <summary>The tax payer page's answer, handed back to the SSN screen.</summary>
        public const string TaxPayerNavigation = nameof(TaxPayerNavigation);
    }
}
