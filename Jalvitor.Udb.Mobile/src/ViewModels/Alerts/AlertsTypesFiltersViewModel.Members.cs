using System;
using System.Linq;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.ViewModels.Alerts
{
    public sealed partial class AlertsTypesFiltersViewModel
    {
        /// <summary>
        /// How long the kinds' request may take: shorter when the cached kinds already fill the screen.
        /// </summary>
        private static readonly TimeSpan BackgroundOfflineAppearingTimeout = TimeSpan.FromSeconds(15);
        private static readonly TimeSpan BackgroundAppearingTimeout = TimeSpan.FromSeconds(30);

        private string _filterLabelText;

        /// <summary>
        /// The filter's label: how many of the kinds are ticked, in the text store's format.
        /// </summary>
        public string FilterLabelText
        {
            get => _filterLabelText;
            set => SetProperty(value, ref _filterLabelText);
        }

        private void ApplyFilterLabelText()
        {
            FilterLabelText = _resourceManager.FormatStrings(nameof(FilterLabelText),
                _alertTypesList?.Count(type => type.IsSelected) ?? 0, _alertTypesList?.Count ?? 0);
        }

        /// <summary>
        /// The rows made are shown: the list is announced to the page on the main thread.
        /// </summary>
        private Task CallHeavyProcess()
        {
            return Xamarin.Forms.Device.InvokeOnMainThreadAsync(() => RaisePropertyChanged(nameof(AlertTypesList)));
        }
    }
}
