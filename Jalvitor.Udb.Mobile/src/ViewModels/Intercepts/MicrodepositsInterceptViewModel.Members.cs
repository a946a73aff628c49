using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;

namespace Jalvitor.Udb.Mobile.ViewModels.Intercepts
{
    /// <summary>
    /// The intercept's texts (read as it initialises) and its layout: the intercept shown over the
    /// vertical (Home) until it closes (its close, or a postponed verification).
    /// </summary>
    public sealed partial class MicrodepositsInterceptViewModel
    {
        private string _alertTitle;
        private string _alertDescription;
        public string AlertTitle { get => _alertTitle; set => SetProperty(ref _alertTitle, value); }
        public string AlertDescription { get => _alertDescription; set => SetProperty(ref _alertDescription, value); }
        public string AlertCloseA11y { get; set; }
        public string AlertAccountA11y { get; set; }
        public string VerifyAccountButtonA11y { get; set; }
        public string RemindMeLaterButtonA11y { get; set; }

        public ILayoutManagerDetails LayoutManager => _layoutManagerDetails;

        /// <summary>The layouts the screen shows: the intercept, or the vertical under it.</summary>
        public enum InterceptLayoutState { Intercept, Vertical }

        private InterceptLayoutState VerticalLayoutState => InterceptLayoutState.Vertical;

        private void SetLayout(InterceptLayoutState layoutState)
        {
            if (layoutState == InterceptLayoutState.Vertical)
                ToggleMainPopUp();
        }

        /// <summary>Closes the intercept shown over the vertical.</summary>
        private async void ToggleMainPopUp() => await _navigationService.PopModalAsync();

        /// <summary>
        /// The values handed on to the stacked page are dropped as it is left.
        /// </summary>
        private static class LayoutProvider
        {
            public static void BuildDisposableLayoutForStackPage(ILayoutManagerDetails layoutManager) => layoutManager.Parameters?.Clear();
        }
    }
}
