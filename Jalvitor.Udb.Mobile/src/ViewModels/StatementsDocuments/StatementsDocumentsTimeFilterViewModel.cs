/*
 * Builds the time-period choices for the statements and documents filter and moves the user on to
 * the documents list. Initialize fills TimePeriodList and selects one entry. The saved filter
 * state wins; after that comes the period passed in navigation parameters, then "Current year".
 * When the results command runs, it pairs the selected period with the document type from the
 * navigation parameters. It saves both as a DocumentsFilterState, which the type filter page reads
 * back later, and then navigates to the list page.
 */
using System;
using System.Windows.Input;
using System.Collections.ObjectModel;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using MD = Jalvitor.Udb.Mobile.Core.Models.StatementsDocuments;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using System.Runtime.CompilerServices;
using System.Linq;
using Jalvitor.Udb.Mobile.Core.Constants;

namespace Jalvitor.Udb.Mobile.ViewModels.StatementsDocuments
{
    public sealed class StatementsDocumentsTimeFilterViewModel : BaseViewModel
    {
        #region Private properties

        /// <summary>
        /// This one service carries all cross-page data here: it reads navigation parameters, reads
        /// and saves app status, and navigates.
        /// </summary>
        readonly INavigationService _navigationService;
        private ObservableCollection<FullScreenListItem> _timeperiodList;
        bool _seeResultsEnabled;
        #endregion

        #region Commands

        /// <summary>
        /// Set in InitializeCommands, not in the constructor, so it is null until the base class
        /// calls that method.
        /// </summary>
        public ICommand SeeResultsCommand { get; set; }
        #endregion

        #region Bindable properties

        public ObservableCollection<FullScreenListItem> TimePeriodList {
            get => _timeperiodList;
            set => Set(ref _timeperiodList, value);
        }

        public bool SeeResultsEnabled {
            get => _seeResultsEnabled;
            set => Set(ref _seeResultsEnabled, value);
        }
        #endregion

        #region Constructors

        public StatementsDocumentsTimeFilterViewModel(INavigationService navigationService)
        {
            _navigationService = navigationService ?? throw new ArgumentNullException(nameof(navigationService));
        }

        #endregion


        #region Public methods

        /// <inheritdoc />
        [MethodImpl(MethodImplOptions.NoInlining)]
        sealed public override void Initialize()
        {
            // The list is rebuilt on each Initialize, so earlier in-memory selections are lost
            // unless they were saved as app status.
            CreateTimePeriodList();
        }

        /// <inheritdoc />
        [MethodImpl(MethodImplOptions.NoInlining)]
        sealed public override void OnAppearing() { }

        /// <inheritdoc />
        [MethodImpl(MethodImplOptions.NoInlining)]
        sealed public override void OnDisappearing() { }

        /// <inheritdoc />
        [MethodImpl(MethodImplOptions.NoInlining)]
        sealed public override void InitializeCommands()
        {
            SeeResultsCommand = new Xamarin.Forms.Command(OpenDocumentPage);
        }
        #endregion

        #region Private methods

        [MethodImpl(MethodImplOptions.NoInlining)]
        async private void OpenDocumentPage()
        {
            // Reads the parameters that the type filter page sent. If none exist, model is null
            // and a null type goes forward through model?.TypeSelected.
            MD.StatementsDocumentsTypeSelectedParams model = _navigationService.GetNavigationParameters<MD.StatementsDocumentsTypeSelectedParams>();

            // Takes the first selected item only. The as cast gives null when Info is not a period
            // model, and the null check below then skips navigation.
            MD.StatementsDocumentsFilterPeriodModel selectedTimeperiod = TimePeriodList.ToList().Where(w => w.IsSelected).First().Info as MD.StatementsDocumentsFilterPeriodModel;

            if (selectedTimeperiod != null)
            {
                MD.StatementsDocumentsTimePeriodSelectedParams parameters = new MD.StatementsDocumentsTimePeriodSelectedParams(model?.TypeSelected, selectedTimeperiod);

                // The state is saved before navigating, so the type filter page can restore both
                // choices when it is opened again.
                await _navigationService.SaveAppStatus(new DocumentsFilterState(parameters.TimePeriodSelected, parameters.DocumentTypeModel));

                await _navigationService.NavigateAsync(CoreConstants.StatementsDocumentsListPageKey, parameters);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CreateTimePeriodList()
        {
            // These period parameters are only a fallback. The saved filter state read below
            // overrides them.
            MD.StatementsDocumentsTimePeriodSelectedParams parameters = _navigationService.GetNavigationParameters <MD.StatementsDocumentsTimePeriodSelectedParams>();

            TimePeriodList = new ObservableCollection<FullScreenListItem>(StatementsDocumentsUtilities.GetAvailableTimePeriods());

            DocumentsFilterState filterState = _navigationService.GetAppStatus<DocumentsFilterState>();

            // Precedence is saved state, then the passed period's Description, then the literal
            // "Current year". For example, with no saved state and no parameters, the search text
            // is "Current year".
            string selectedTimeperiod = filterState == null ? parameters?.TimePeriodSelected != null ? parameters.TimePeriodSelected.Description : "Current year" : filterState.StatementsDocumentsFilterPeriodModel.Description;
             
            // Matches by substring of TopLeftText, so the first item whose text contains the
            // description gets selected.
            TimePeriodList.Where(w => w.TopElement.TopLeftText.Contains(selectedTimeperiod)).FirstOrDefault().IsSelected = true;

            // Enabled after a selection exists, so the results command has an item to read.
            SeeResultsEnabled = true;
        }
        #endregion
    }
}
