namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers
{
    public sealed partial class NightlyMaintenanceService
    {
        /// <summary>
        /// Raised after each check of the maintenance mode, so an open form can lock itself.
        /// </summary>
        public event System.EventHandler OnPointInTimeRaised;

        public void StartSessionAction() => _ = CheckAndRaiseAsync();

        private async System.Threading.Tasks.Task CheckAndRaiseAsync()
        {
            await NightlyMaintenanceCheckAsync();
            OnPointInTimeRaised?.Invoke(this, System.EventArgs.Empty);
        }

        public Interfaces.Helpers.ILocalStorageManager LocalStorageManager => Jalvitor.Udb.Mobile.DependencyInjection.ViewModelLocator.Resolve<Interfaces.Helpers.ILocalStorageManager>();

        /// <summary>The screen's refresh runs again as the maintenance ends.</summary>
        public void RegisterForRefresh(System.Action refresh)
            => PropertyChanged += (sender, args) => { if (args.PropertyName == nameof(IsMaintenanceModeEnabled) && !IsMaintenanceModeEnabled) refresh(); };

        private bool _isBackgroundImageVisible;

        /// <summary>Whether the screens' background image shows (the RIA account screens show it).</summary>
        public bool IsBackgroundImageVisible
        {
            get => _isBackgroundImageVisible;
            set => SetProperty(ref _isBackgroundImageVisible, value);
        }

        public void ShowHideBackgroundImage(bool isVisible) => IsBackgroundImageVisible = isVisible;
    }
}
