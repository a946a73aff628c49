/*
 * Builds a single-choice list of alert time periods and, when the see-results command runs, opens
 * the alerts results page already filtered to the chosen period. Initialize fills TimePeriodList
 * from every AlertsTimePeriodKeyEnum value except None. Each item carries its enum name as a tag,
 * and Last_30_Days starts selected. InitializeCommands binds SeeResultsCommand to ShowResults.
 * ShowResults parses the first selected tag back into the enum and hands it to the new page
 * through the navigation callback.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models.Alerts;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Input;

namespace Jalvitor.Udb.Mobile.ViewModels.Alerts
{
    /// <summary>
    /// 	AlertsTimePeriodFiltersViewModel
    /// </summary>
    public sealed class AlertsTimePeriodFiltersViewModel : BaseViewModel
    {
        #region Private Properties
        private readonly INavigationService _navigationService;
        private readonly IErrorService _errorService;
        /// <summary>
        /// Holds one item per period. Selection lives in each item's IsSelected flag, and
        /// ShowResults reads only the first selected item.
        /// </summary>
        private ObservableCollection<FullScreenListItem> _timeperiodList;
        private bool _seeResultsEnabled;
        private ICommand _seeResultsCommand;
        #endregion

        #region Commands
        public ICommand SeeResultsCommand { get => _seeResultsCommand; set => _seeResultsCommand = value; }
        #endregion

        #region Properties

        public ObservableCollection<FullScreenListItem> TimePeriodList { get => _timeperiodList; set => _timeperiodList = value; }

        public bool SeeResultsEnabled { set => _seeResultsEnabled = value; }
        #endregion

        #region Constructor
        [MethodImpl(MethodImplOptions.NoInlining)]
        public AlertsTimePeriodFiltersViewModel(INavigationService navigationService, IErrorService errorService)
        {
            // Services
            _navigationService = navigationService;
            _errorService = errorService;
        }
        #endregion

        #region Initialization
        /// <summary>
        /// 	Initialize the viewmodel
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override void Initialize()
        {
            CreateTimePeriodList();
        }
        /// <summary>
        /// 	The view is appearing
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override void OnAppearing()
        {
        }
        /// <summary>
        /// 	The view is disappearing
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override void OnDisappearing()
        {
        }
        /// <summary>
        ///     Initialize the commands
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override void InitializeCommands()
        {
            // ShowResults is async void, so the command's Execute returns as soon as navigation
            // starts rather than when it completes.
            SeeResultsCommand = new Xamarin.Forms.Command(ShowResults);
        }
        #endregion

        #region Instance Methods
        [MethodImpl(MethodImplOptions.NoInlining)]
        private async void ShowResults()
        {
            // The null-conditional chain yields null when the list is null or nothing is selected.
            // If several items are selected, the first in list order wins.
            var selectedTimeperiod = _timeperiodList?.Where(w => w.IsSelected)?.Select(s => s.ItemTag)?.FirstOrDefault();

            // Tags were written with the enum's ToString, so a tag of "Last_30_Days" parses back
            // to AlertsTimePeriodKeyEnum.Last_30_Days. An empty or unparsable tag skips
            // navigation, and the command then does nothing.
            if (!string.IsNullOrEmpty(selectedTimeperiod) &&
                Enum.TryParse(selectedTimeperiod, out AlertsTimePeriodKeyEnum timePeriodType))
            {
                // The callback sets the period on the new AlertsPageViewModel before it is
                // shown, so the results page opens already filtered.
                await _navigationService.NavigateModalAsync<AlertsPageViewModel>("", (_, vm) =>
                {
                    vm.CurrentAlertsTimePeriodType = timePeriodType;
                });
            }
        }

        /// <summary>
        /// Create Time period list
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CreateTimePeriodList()
        {
            // Each call builds a new collection that replaces the previous one. Enum.GetValues
            // returns values in ascending numeric order, so the list follows the enum's underlying
            // values.
            TimePeriodList = new ObservableCollection<FullScreenListItem>(
                Enum.GetValues(typeof(AlertsTimePeriodKeyEnum))?.Cast<AlertsTimePeriodKeyEnum>()
                    ?.Where(w => w != AlertsTimePeriodKeyEnum.None)
                    ?.Select(s =>
                    {
                        // The model supplies the display text (ResourceValue) and the key whose
                        // name becomes the item tag.
                        var timePeriodModel = AlertsTimePeriodModel.GetTimePeriodModel(s);
                        // Last_30_Days is preselected, so pressing see results without touching
                        // the list still navigates with that period.
                        return new FullScreenListItem()
                        {
                            Title = timePeriodModel.ResourceValue,
                            ItemTag = timePeriodModel.ResourceKey.ToString(),
                            IsSelected = timePeriodModel.ResourceKey == AlertsTimePeriodKeyEnum.Last_30_Days,
                        };
                    })
                    ?.ToList());
        }

        #endregion

    }
}
