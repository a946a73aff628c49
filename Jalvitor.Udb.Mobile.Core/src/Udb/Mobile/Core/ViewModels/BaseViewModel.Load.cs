namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    public partial class BaseViewModel
    {
        private bool _isViewLoadedSuccessfully;

        /// <summary>Whether the screen found what it shows (the RIA screens set it as they fill).</summary>
        public bool IsViewLoadedSuccessfully
        {
            get => _isViewLoadedSuccessfully;
            set => SetProperty(ref _isViewLoadedSuccessfully, value);
        }

        /// <summary>Loads a screen its query fills: its commands.</summary>
        protected void Load() => InitializeCommands();

        /// <summary>
        /// The status bar's text made white over a screen's dark header, kept as the app's resource
        /// StatusBarTextColor (the stand-in host shows no status bar).
        /// </summary>
        protected void UpdateToWhiteStatusBarTextColor()
        {
            if (Xamarin.Forms.Application.Current != null)
                Xamarin.Forms.Application.Current.Resources["StatusBarTextColor"] = Xamarin.Forms.Color.White;
        }
    }
}

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    public partial class BaseViewModel
    {
        /// <summary>A screen made with its dialog and loading services and the nightly maintenance service.</summary>
        public BaseViewModel(Interfaces.General.IDialogService dialogService, Interfaces.General.ILoadingService loadingService, Interfaces.Helpers.INightlyMaintenanceService fakeTimeoutService)
            : this(fakeTimeoutService)
        {
        }

        /// <summary>Marks the screen busy while it loads.</summary>
        protected void SetIsBusy(bool isBusy) => IsBusy = isBusy;

        public static partial class Constants
        {
            /// <summary>
            /// The target allocation screens' values: the error's automation id and text (from the
            /// app's text store), a zero share and the percent sign.
            /// </summary>
            public static class Invest
            {
                public const string TargetAllocationExistError = nameof(TargetAllocationExistError);
                public static string TargetAllocationExistErrorMessage => Jalvitor.Udb.Mobile.Resources.TextResources.ResourceManager.GetString(nameof(TargetAllocationExistErrorMessage));
                public const string ZeroPercentageConstant = "0";
                public const string PercentageText = "%";
            }
        }
    }
}
