/*
 * Shows the list of alert filter kinds and sends the user to the screen for the row tapped. On
 * every appearance OnAppearing reloads the list from FilterSelectorLoaderLists and takes the See
 * Results state from the static AlertActionViewModel.filtersSectionActivated. It also turns off
 * the time period rows once any time period option is ticked. RowTappedAction routes each tap:
 * kinds the helper flags get an empty options model, shown either as an options alert or as an
 * alerts page depending on how many amount filters exist. Accounts and time period rows open their
 * own filter screens, and Close and See Results both just go back.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Input;
using Xamarin.Forms;

using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Alerts;
using Jalvitor.Elrilia.Mobile.Core.Models;
using Jalvitor.Extensions;


namespace Jalvitor.Udb.Mobile.ViewModels.Alerts
{
    public sealed partial class AlertsFiltersSelectorViewModel : BaseViewModel
    {
        #region Variables

        private readonly INavigationService _navigationService;
        private readonly IResourceManager _resourceManager;
        /// <summary>
        /// Holds the same list that the FiltersList property exposes; RowTappedAction counts the
        /// amount filters in it.
        /// </summary>
        private List<FiltersSelector> _filtersList;
        private readonly string _currentLoadedFiltersJSON;
        private bool _closeEnabled;
        private bool _seeResultsEnabled;
        private int _listClickCounter;
        private int _crossbuttonClickCounter;

        #endregion Variables

        #region Public Properties

        public bool CloseEnabled
        {
            get => _closeEnabled;
            set => SetProperty(ref _closeEnabled, value);
        }

        public bool SeeResultsEnabled
        {
            get => _seeResultsEnabled;
            set => SetProperty(ref _seeResultsEnabled, value);
        }

        public List<FiltersSelector> FiltersList
        {
            get => _filtersList;
            set => SetProperty(ref _filtersList, value);
        }

        public int ListClickCounter
        {
            get => _listClickCounter;
            set => SetProperty(ref _listClickCounter, value);
        }

        public int CrossbuttonClickCounter
        {
            get => _crossbuttonClickCounter;
            set => SetProperty(ref _crossbuttonClickCounter, value);
        }

        public Command<FiltersSelector> RowTappedActionCommand { get; set; }

        public ICommand CloseCommand { private get; set; } = null!;

        public ICommand SeeResultsCommand { private get; set; } = null!;

        #endregion Public Properties

        #region Constructor

        /// <summary>
        /// Default constructor
        /// </summary>
        public AlertsFiltersSelectorViewModel(INavigationService navigationService, IResourceManager resourceManager)
        {
            this._navigationService = navigationService;
            this._resourceManager = resourceManager;
        }

        #endregion Constructor

        #region Commands

        /// <summary>
        /// Init the commands in this viewModel
        /// </summary>
        public override void InitializeCommands()
        {
            CloseCommand = AsyncCommand(() => CloseFiltersAction());
            SeeResultsCommand = AsyncCommand(() => ShowResults());
            RowTappedActionCommand = new Command<FiltersSelector>(RowTappedAction);
        }

        /// <summary>
        /// Disappearing property
        /// </summary>
        public override void OnDisappearing()
        {
        }

        /// <summary>
        /// Appearing property
        /// </summary>
        public override void OnAppearing()
        {
            CloseEnabled = true;          

            // Reloaded on every appearance, so coming back from the accounts or time period screen
            // rebuilds the rows.
            _filtersList = FilterSelectorLoaderLists.LoadFilterSelectorList();
            this.FiltersList = _filtersList;
            // See Results follows a static flag kept on AlertActionViewModel, not any state of
            // this page.
            this.SeeResultsEnabled = AlertActionViewModel.filtersSectionActivated;

            if (_filtersList.Any(x=>x.AlertFilterTypeEnum == AlertFilterTypeEnum.TimePeriod))
            {
                // The time period options of every row are scanned, and one ticked option is
                // enough: then every time period row gets EnabledFilter false, while with none
                // ticked they all stay enabled.
                bool disableTimeFrame = _filtersList.SelectMany(x => x.AlertsTimePeriodModelProperty).Any(x => x.IsChecked);

                _filtersList!.Where(x => x.AlertFilterTypeEnum == AlertFilterTypeEnum.TimePeriod).ForEach((f) =>
                {
                    f.EnabledFilter = !disableTimeFrame;
                });
            }
        }

        /// <summary>
        /// This will hide the filters and bring the user back
        /// </summary>
        private async void CloseFiltersAction()
        {
            await this._navigationService.BackToPreviousPage();
        }


        private void ShowUpdatedFilters()
        {
        }

        /// <summary>
        /// This will hide the filters and bring the user back
        /// </summary>
        private async void ShowResults()
        {
            // Close and See Results run the same back navigation, and neither of them passes the
            // filters on.
            await this._navigationService.BackToPreviousPage();

        }

        private async void RowTappedAction(FiltersSelector element)
        {
            // The helper decides from the row's kind alone whether this tap takes the options path
            // instead of opening a filter screen.
            if (AlertFilterSelectorHelper.ShowErrorMessageInFilterSelector(element.AlertFilterTypeEnum))
            {
                var list = new List<object>();
                var pageModel = new AlertsOptionsModel("", "string Options", null, list);

                var filterTypeAlert = _filtersList.Where(x => x.AlertFilterTypeEnum == AlertFilterTypeEnum.DebitAmount
                                                || x.AlertFilterTypeEnum == AlertFilterTypeEnum.CreditAmount
                                                    || x.AlertFilterTypeEnum == AlertFilterTypeEnum.WithdrawalAmount);

                // With two or more of the debit, credit and withdrawal amount rows present (for
                // example debit and credit), the options alert is shown; with one or none, the
                // alerts page titled SELECT_FILTERS opens instead.
                if (filterTypeAlert.Count() > 1)
                {
                    await this._navigationService.NavigateDisplayAlertOptions(pageModel);
                }
                else
                {
                    await this._navigationService.NavigateToAlertsPages(pageModel, ConstantsAlertModuleComponentsTitles.SELECT_FILTERS, true);
                }
            }
            else if (element!.AlertFilterTypeEnum == AlertFilterTypeEnum.Accounts)
            {
                // Accounts rows open AlertsAccountsFiltersViewModel, which loads its rows in
                // Initialize.
                await this._navigationService.NavigateTo<AlertsAccountsFiltersViewModel, AlertsAccountsModel>();

            }
            else if (element!.AlertFilterTypeEnum == AlertFilterTypeEnum.TimePeriod)
            {
                await this._navigationService.NavigateTo<AlertsTimePeriodFiltersViewModel, AlertsTimePeriodModel>();

            }

        }


        #endregion Commands
    }
}
