namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    public partial class BaseViewModel
    {
        public static partial class Constants
        {
            /// <summary>
            /// Whether a phone taken for texts is verified through the sign-in's token (off: the code
            /// screen turns the texts on itself), and the keys the screen keeps its state under.
            /// </summary>
            public static bool IsUserVerificationEnable { get; set; }
            public const string AuthenticationResponse = nameof(AuthenticationResponse);
            public const string DeliveryMethodPreferences = nameof(DeliveryMethodPreferences);

            /// <summary>The number typed for texts, until the code screen has saved it.</summary>
            public static string TempContactNumber { get; set; }

            /// <summary>The verification's answers.</summary>
            public const string validOTP = nameof(validOTP);
            public const string invalidOTP = nameof(invalidOTP);

            /// <summary>How long the loading dialog stays after a modal closes, and after a resend.</summary>
            public const int CloseModalDelayMilliseconds = 1000;
            public const int LoaderDismissalDelayInMilliseconds = 1000;

            /// <summary>The audited page shown, and the device the change is sent from.</summary>
            public static int PageId { get; set; }
            public static string SenseId { get; set; }
            public static string DeviceModel { get; set; }
        }
    }
}
