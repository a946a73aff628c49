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
    }
}
