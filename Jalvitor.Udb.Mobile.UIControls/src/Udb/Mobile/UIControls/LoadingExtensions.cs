using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls
{
    /// <summary>
    /// The loading state of the shared cards.
    /// </summary>
    public static class LoadingExtensions
    {
        /// <summary>
        /// While loading the card takes no taps; the screen reader names the card by the given label.
        /// </summary>
        public static void SetLoading(this View view, bool isLoading, VisualElement label)
        {
            view.IsEnabled = !isLoading;
            AutomationProperties.SetLabeledBy(view, label);
        }
    }
}
