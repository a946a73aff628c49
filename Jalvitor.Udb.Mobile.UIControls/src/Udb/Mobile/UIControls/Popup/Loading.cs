namespace Jalvitor.Udb.Mobile.UIControls.Popup
{
    /// <summary>
    /// The app's loading spinner, as pages show it around a step of their own.
    /// </summary>
    public static class Loading
    {
        public static void ShowSpinner() => Spinner.OpenLoadingPopup(null);

        public static void RemoveSpinner() => Spinner.CloseLoadingPopUp();

        private static Core.Interfaces.General.ILoadingService Spinner
            => Core.Utilities.Helpers.AppContainer.Instance.Resolve<Core.Interfaces.General.ILoadingService>();
    }
}
