namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    public partial class BaseViewModel
    {
        /// <summary>A screen made with its dialog, loading and navigation services.</summary>
        public BaseViewModel(Interfaces.General.IDialogService dialogService, Interfaces.General.ILoadingService loadingService, Interfaces.General.INavigationService navigationService)
            : this(navigationService, (Interfaces.Helpers.INightlyMaintenanceService)null)
        {
        }

        public static partial class Constants
        {
            /// <summary>
            /// The Elrilia sign-in's secure-store keys (the user's id and code token, the login's kind, the
            /// phone and the care number, the digital id and funding flags, the geo and identity tokens) and
            /// its two login kinds, as the sign-in's query names them.
            /// </summary>
            public const string UserId = nameof(UserId);
            public const string Token = nameof(Token);
            public const string UserLoginType = nameof(UserLoginType);
            public const string PhoneNumber = nameof(PhoneNumber);
            public const string JALVITORCareNumber = nameof(JALVITORCareNumber);
            public const string sfcHasDigitalId = nameof(sfcHasDigitalId);
            public const string DISABLEFUND_NEXT = nameof(DISABLEFUND_NEXT);
            public const string GeoToken = nameof(GeoToken);
            public const string EkataToken = nameof(EkataToken);
            public const string Email = "email";
            public const string Phone = "phone";
        }
    }
}
