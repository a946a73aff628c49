namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    public partial class BaseViewModel
    {
        public static partial class Constants
        {
            /// <summary>The keys the bank search hands the chosen bank on under, and the bank's choice of path.</summary>
            public const string IsFromAccounts = nameof(IsFromAccounts);
            public const string BankName = nameof(BankName);
            public const string InstitutionId = nameof(InstitutionId);
            public const string BankImageUrl = nameof(BankImageUrl);
            public const string IsDefaultBank = nameof(IsDefaultBank);
            public const string BankSelectionOrigin = nameof(BankSelectionOrigin);

            /// <summary>The device an audited action is sent from: its system, the app's version and its place (none while the device gives none).</summary>
            public static string OperatingSystem => global::Xamarin.Forms.Device.RuntimePlatform;
            public static string AppVersion => global::Xamarin.Essentials.AppInfo.VersionString;
            public static double? Latitude { get; set; }
            public static double? Longitude { get; set; }
        }
    }
}
