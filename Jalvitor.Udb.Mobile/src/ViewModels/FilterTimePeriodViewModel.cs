/*
 * Lets the user pick one time period for the transaction filter and publishes it when the page
 * goes away. Initialize builds the items from TimeFilterPeriodType's descriptions, falls back to
 * Last30Days when none is selected, and makes only the selected item unselectable.
 * SelectedTimePeriodChangedCommand moves the selection, and OnDisappearing writes the selected
 * item to static state that the spending and filter-menu pages read, so See results only has to
 * pop the page.
 */
using System.Collections.ObjectModel;
using System.Linq;

using Jalvitor.Udb.Mobile.Core.Enums;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.Plan.Spending;
using Jalvitor.Udb.Mobile.Core.ViewModels;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed class FilterTimePeriodViewModel : BaseViewModel
    {
        private readonly INavigationService _navigationService;
        private readonly IErrorService _errorService;
        private readonly IResourceManager _resourceManager;

        private ObservableCollection<FilterTimePeriod> _timePeriodItems;

        private System.Windows.Input.ICommand _seeResultsCommand;
        private System.Windows.Input.ICommand _selectedTimePeriodChangedCommand;

        public System.Windows.Input.ICommand SeeResultsCommand
        {
            get => _seeResultsCommand;
            set => SetProperty(ref _seeResultsCommand, value);
        }


        public System.Windows.Input.ICommand SelectedTimePeriodChangedCommand
        {
            get => _selectedTimePeriodChangedCommand;
            set => SetProperty(ref _selectedTimePeriodChangedCommand, value);
        }


        public ObservableCollection<FilterTimePeriod> TimePeriodItems
        {
            get => _timePeriodItems;
            set => SetProperty(ref _timePeriodItems, value);
        }

        public FilterTimePeriodViewModel(
            INavigationService navigationService,
            IErrorService errorService,
            IResourceManager resourceManager)
        {
            _navigationService = navigationService;
            _errorService = errorService;
            _resourceManager = resourceManager;
        }

        public sealed override void InitializeCommands()
        {
            // The choice is published by OnDisappearing, not by this command.
            SeeResultsCommand = new Xamarin.Forms.Command(async () => await DisposeCurrentPage());
            SelectedTimePeriodChangedCommand = new Xamarin.Forms.Command<FilterTimePeriod>(SelectedTimePeriodChangedExecute);
        }

        public sealed override void Initialize()
        {
            base.Initialize();
            // A new set of items is built on each Initialize, so the selection starts from
            // whatever IsSelected values GetEnumDescriptions returns.
            var filterPeriods = EnumHelpers.GetEnumDescriptions<TimeFilterPeriodType>().ToList();
            TimePeriodItems = new ObservableCollection<FilterTimePeriod>(filterPeriods);

            var selectedTimePeriod = TimePeriodItems.FirstOrDefault(timePeriod => timePeriod.IsSelected);

            if (selectedTimePeriod is null)
            {
                selectedTimePeriod = TimePeriodItems.First(timePeriod => timePeriod.TimePeriodFilterType == TimeFilterPeriodType.Last30Days);
                selectedTimePeriod.IsSelected = true;
            }

            // Every item is made selectable first, then the current choice is locked, so tapping
            // the active period again does nothing.
            TimePeriodItems.ToList().ForEach(timePeriod => timePeriod.IsSelectable = true);
            selectedTimePeriod.IsSelectable = false;
        }

        private void SelectedTimePeriodChangedExecute(FilterTimePeriod timePeriod)
        {
            if (timePeriod is null)
            {
                return;
            }

            // This is the selection before the tap, and it decides the branch.
            var selectedTimePeriod = TimePeriodItems.First(timePeriod => timePeriod.IsSelected);

            // While Custom is selected the selection stays on Custom whatever was tapped. From
            // Last30Days, tapping Last90Days moves the selection and lock to Last90Days and makes
            // Last30Days selectable again.
            if (selectedTimePeriod.TimePeriodFilterType is TimeFilterPeriodType.Custom)
            {
                TimePeriodItems.ToList().ForEach(timePeriod => timePeriod.IsSelected = false);
                TimePeriodItems.ToList().ForEach(timePeriod => timePeriod.IsSelectable = true);

                var userSelectedTimePeriod = TimePeriodItems.First(timePeriod => timePeriod.TimePeriodFilterType is TimeFilterPeriodType.Custom);
                userSelectedTimePeriod.IsSelected = true;
                userSelectedTimePeriod.IsSelectable = false;
            }
            else
            {
                TimePeriodItems.ToList().ForEach(timePeriod => timePeriod.IsSelected = false);
                TimePeriodItems.ToList().ForEach(timePeriod => timePeriod.IsSelectable = true);

                // Matches by reference, so the tapped object must be one of TimePeriodItems or
                // First throws.
                var userSelectedTimePeriod = TimePeriodItems.First(item => item == timePeriod);
                userSelectedTimePeriod.IsSelected = true;
                userSelectedTimePeriod.IsSelectable = false;
            }
        }

        public sealed override void OnDisappearing()
        {
            base.OnDisappearing();
            // Runs however the page is left, by See results or by going back, so both paths apply
            // the choice.
            ApplyFilter();
        }

        private void ApplyFilter()
        {
            // Each step above leaves exactly one item selected, so First finds it.
            // SpendingHelper.SelectedTimePeriod is static, so the choice also shows as the filter
            // menu's Time Period row.
            var selectedTimePeriod = TimePeriodItems.First(timePeriod => timePeriod.IsSelected);
            // The spending page shows the period chosen as it appears again.
            Core.Models.Plan.Spending.SpendingHelper.SelectedTimePeriod = selectedTimePeriod;
            SpendingViewModel.IsApplyFilters = true;
        }

        /// <summary>
        /// See results closes the time filter page.
        /// </summary>
        private System.Threading.Tasks.Task DisposeCurrentPage() => _navigationService.PopAsync();
    }
}
