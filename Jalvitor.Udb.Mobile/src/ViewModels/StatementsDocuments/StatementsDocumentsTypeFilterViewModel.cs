/*
 * Builds the document-type choices for the statements and documents filter and passes the chosen
 * type to the time filter page. The preselected item comes from the saved DocumentsFilterState
 * first and from the navigation parameters second. If neither applies, it keeps an item the list
 * source already marked as selected, or else takes the first item. The results command reads the
 * currently selected item and sends its Info as a StatementsDocumentTypeSelectedParams. The time
 * filter page reads those parameters when it saves state and navigates.
 */
using System;
using System.Linq;
using System.Windows.Input;
using System.Net.Http.Headers;
using Jalvitor.Identity.Client.Models;
using System.Collections.ObjectModel;
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using System.Net.Http;
using Jalvitor.Udb.Mobile.Core.Constants.General;
using Xamarin.Essentials;
using Jalvitor.Udb.Mobile.Core.Services.General;
using MD = Jalvitor.Udb.Mobile.Core.Models.StatementsDocuments;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.ViewModels.StatementsDocuments
{
    public sealed class StatementsDocumentsTypeFilterViewModel : BaseViewModel
    {
        #region Private properties

        /// <summary>
        /// Used to read navigation parameters and saved app status, and to navigate on to the time
        /// filter.
        /// </summary>
        readonly INavigationService _navigationService;
        ObservableCollection<FullScreenListItem> _documentsTypesList;
      
        bool _seeResultsEnabled;

        #endregion

        #region Bindable properties

        public ObservableCollection<FullScreenListItem> DocumentTypeList {
            get => _documentsTypesList;
            set => Set(ref _documentsTypesList, value);
        }       

        public bool SeeResultsEnabled {
            get => _seeResultsEnabled;
            set => Set(ref _seeResultsEnabled, value);
        }

        #endregion

        #region Commands

        /// <summary>
        /// Assigned in InitializeCommands, so it stays null until the base class calls that method.
        /// </summary>
        public ICommand SeeResultsCommand { get; set; }

        #endregion

        #region Constructors

        public StatementsDocumentsTypeFilterViewModel(INavigationService navigationService)
        {
            _navigationService = navigationService ?? throw new ArgumentNullException(nameof(navigationService));
        }

        #endregion


        #region Public methods

        /// <inheritdoc />
        [MethodImpl(MethodImplOptions.NoInlining)]
        sealed public override void InitializeCommands()
        {
            SeeResultsCommand = new Xamarin.Forms.Command(ShowResults);
        }

        /// <inheritdoc />
        [MethodImpl(MethodImplOptions.NoInlining)]
        sealed public override void Initialize()
        {
            CreateDocumentTypeList();
        }

        /// <inheritdoc />
        [MethodImpl(MethodImplOptions.NoInlining)]

        sealed public override void OnAppearing() { }

        /// <inheritdoc />
        [MethodImpl(MethodImplOptions.NoInlining)]
        sealed public override void OnDisappearing() { }

        #endregion

        #region Private methods

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CreateDocumentTypeList()
        {
            // These are the parameters passed into this page. They are consulted only when there
            // is no saved filter state with a type.
            MD.StatementsDocumentsTypeSelectedParams parameters = _navigationService.GetNavigationParameters<MD.StatementsDocumentsTypeSelectedParams>();

            // A fresh list is created on each Initialize, so selection flags come only from the
            // source list and the steps below.
            DocumentTypeList = new ObservableCollection<FullScreenListItem>(StatementsDocumentsUtilities.GetTypeListObservable());

            DocumentsFilterState filterState = _navigationService.GetAppStatus<DocumentsFilterState>();
            FullScreenListItem typeSelected = null;

            // Saved state takes priority. A type chosen earlier and saved by the time filter page
            // is therefore restored over any passed parameter.
            if (filterState != null && filterState.StatementsDocumentTypeModel != null) {
                // Compares DocumentType values, not object references, so an item matches even
                // when the saved model is a different object from the list's Info.
                typeSelected = DocumentTypeList.Where(w => (w.Info as MD.StatementsDocumentTypeModel)?.DocumentType == filterState.StatementsDocumentTypeModel.DocumentType).First();
            } else {
                    // Without a passed type, typeSelected stays null and the fallback below picks
                    // the item.
                    typeSelected = parameters?.TypeSelected != null ? DocumentTypeList.Where(w => (w.Info as MD.StatementsDocumentTypeModel)?.DocumentType == parameters.TypeSelected.DocumentType).First() : null;
            }
      
            // The fallback keeps the first item already flagged IsSelected; if none is flagged, it
            // selects the first item. For a non-empty list, some item always ends up selected.
            if (typeSelected != null)
            {
                typeSelected.IsSelected = true;
            }
            else
            {
                (DocumentTypeList.FirstOrDefault(d => d.IsSelected) ?? DocumentTypeList.First()).IsSelected = true;
            }
        
            // Enabled only after a selection is made, so ShowResults has a selected item to read.
            SeeResultsEnabled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        async private void ShowResults()
        {
            // Takes the first selected item. Its Info becomes the type passed to the next page.
            FullScreenListItem selectedType = DocumentTypeList.Where(w => w.IsSelected).ToList().First();
            // The as cast gives null when Info is not a StatementsDocumentTypeModel. The time
            // filter page then carries a null type forward.
            await _navigationService.NavigateAsync(CoreConstants.StatementsDocumentsTimeFilterPageKey, new MD.StatementsDocumentsTypeSelectedParams(selectedType.Info as MD.StatementsDocumentTypeModel));
        }

        #endregion

    }
}
