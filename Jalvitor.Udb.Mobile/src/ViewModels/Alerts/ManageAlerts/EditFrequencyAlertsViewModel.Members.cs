using System;
using Jalvitor.Udb.Mobile.Resources;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.Alerts.ManageAlerts
{
    /// <summary>
    /// The frequency page's helpers its commands call: the text of the chosen frequency, the choice
    /// handed back by a popped page, the texts and the row icons.
    /// </summary>
    public sealed partial class EditFrequencyAlertsViewModel
    {
        /// <summary>
        /// The chosen frequency as shown, or the "ChooseFrequency" placeholder while none is chosen.
        /// </summary>
        private string GetFrequencyDisplayName() => string.IsNullOrWhiteSpace(_selectedFrequency) ? "ChooseFrequency" : _selectedFrequency;

        private void ApplyOnInitialize((string selectedFrequency, int alertOpenCounter) values)
        {
            SelectedFrequency = values.selectedFrequency;
            AlertOpenCounter = values.alertOpenCounter;
        }

        /// <summary>
        /// Saving hands the chosen frequency back to the screen that opened this one.
        /// </summary>
        private void SaveActionMethod()
        {
            AlertSelectedCounter = _alertOpenCounter;
            GoBack();
        }

        private string Translate(string key) => AppResources.ResourceManager.GetString(key, AppResources.Culture) ?? _resourceManager.GetFromDictionary(key);

        private static ImageSource ImageHandler(string source) => string.IsNullOrEmpty(source) ? null : ImageSource.FromFile(source);
    }
}
