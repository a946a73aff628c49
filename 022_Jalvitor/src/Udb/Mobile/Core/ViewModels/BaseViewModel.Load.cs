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
