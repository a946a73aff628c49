/*
 * Loads an account's statements and tax documents for a portfolio screen and opens a document the
 * user picks. Initialize records whether the portfolio is self-directed. ApplyQueryAttributes then
 * builds a query on the documents handler for the current account: statements plus tax documents
 * for self-directed portfolios, or statements of the envelope document type otherwise.
 * Self-directed results are mapped and sorted newest first in one list, while other results go
 * through DisplayStatementsList, which groups them by year before publishing StatementTaxList.
 * SelectedStatement streams the tapped item's document through the clearing-service handler.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Models;
using Jalvitor.Udb.Models.Documents.V2;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Jalvitor.Elrilia.Models.Documents.V2;
using JalvitorException = Jalvitor.Udb.Mobile.UDBHttpException;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest.ManagedPortfolios
{
    public sealed class StatementsAndDocumentsViewModel : BaseViewModel, IQueryAttributable
    {
        #region Fields
        /// <summary>
        /// Published through EmptyStatementDocuments; the self-directed path sets it true when no
        /// list was loaded or the list is empty.
        /// </summary>
        private bool _emptyStatementDocuments;
        private bool _isBusy;
        private bool _noMoreResult;
        /// <summary>
        /// True when the layout's portfolio type is SelfDirected; ApplyQueryAttributes uses it to
        /// choose both the query and how results are shaped.
        /// </summary>
        private bool _isSDT;      
        private string[] _accounts;
        private int _itemsThreshold;
        private int _currentPage;


        /// <summary>
        /// Backing list shared by both load paths; the self-directed path fills it directly and
        /// then republishes it through StatementTaxList so change notification fires.
        /// </summary>
        private List<TradingStatementModel> _statementTaxList;
        
        private List<DocumentV2> _newIteration;
        
        private readonly ILayoutManagerDetails _layoutManagerDetails;
        private readonly IClearingServiceApiHandler _clearingServiceApiHandler;
        private readonly IDocumentsApiHelper _documentsApiHelper;
        private readonly IErrorService _errorService;
        private readonly IMainThreadService _mainThreadService;
        private readonly ILoadingService _loadingService;
        private readonly IDocumentsHandler _documentsHandler;

        private ICommand itemThresholdReachedCommand;
        #endregion

        #region Bindable Properities

        public bool IsBusy { get => _isBusy; set => SetProperty(ref _isBusy, value); }
        
        /// <summary>
        /// Unlike the properties around them, CurrentPage and ItemsThreshold write their fields
        /// directly and raise no change notification.
        /// </summary>
        public int CurrentPage { get => _currentPage; set => _currentPage = value; }
        public int ItemsThreshold { set => _itemsThreshold = value;}
        
        public bool EmptyStatementDocuments { get => _emptyStatementDocuments; set => SetProperty(ref _emptyStatementDocuments, value); }
        
        public List<TradingStatementModel> StatementTaxList { get => _statementTaxList; set => SetProperty(ref _statementTaxList, value); }
        
        #endregion

        #region Commands Properties
        
        public ICommand ItemThresholdReachedCommand { get => itemThresholdReachedCommand; set => SetProperty(ref itemThresholdReachedCommand, value); }
        #endregion

        #region Constructor

        public StatementsAndDocumentsViewModel(
            ILayoutManagerDetails layoutManagerDetails,
            IClearingServiceApiHandler clearingServiceApiHandler,
            IDocumentsApiHelper documentsApiHelper,
            IErrorService errorService,
            IMainThreadService mainThreadService,
            ILoadingService loadingService, 
            IDocumentsHandler documentsHandler)
        {
            _layoutManagerDetails = layoutManagerDetails;
            _clearingServiceApiHandler = clearingServiceApiHandler;
            _documentsApiHelper = documentsApiHelper;
            _errorService = errorService;
            _mainThreadService = mainThreadService;
            _loadingService = loadingService;
            _documentsHandler = documentsHandler;
        }
        #endregion

        #region Methods

        #region Override/Inherited Methods
        public sealed override void InitializeCommands()
        {
            // Assigns the backing field rather than the property, so no PropertyChanged is raised
            // for the new command.
            itemThresholdReachedCommand = new AsyncCommand(async () =>
                                    {
                                         ItemsThreshold = -1;
                                         // IsBusy is raised on the main thread while more results
                                         // may remain; otherwise it is cleared and the handler
                                         // returns before the zero-length delay.
                                         if (!_noMoreResult)
                                         {
                                             Device.BeginInvokeOnMainThread(() => IsBusy = true);
                                         }
                                         else
                                         {
                                             Device.BeginInvokeOnMainThread(() => IsBusy = false);
                                             return;
                                         }

                                         await Task.Delay(0);
                                    });
        }

        /// <summary>
        /// ApplyQueryAttributes reads _isSDT, so if it runs before this method the flag is still
        /// false and the non-self-directed query is used.
        /// </summary>
        public sealed override void Initialize()
        {
            EmptyStatementDocuments = false;
            _isSDT = _layoutManagerDetails.PortfolioType == NavigationTypeEnum.SelfDirected ? true : false;
        }
        
        
        /// <summary>
        /// async void, so callers cannot await the load; failures are caught here and sent to the
        /// error service instead of propagating.
        /// </summary>
        public async void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            try
            {
                // Prepares the handler's request; the Add calls and TryGetV2DocumentResponse that
                // follow all act on this same handler afterwards.
                _documentsHandler.SetDocumentRequest();
                _loadingService.ShowLoading();
                // The query covers a single account: the current account number as a string in a
                // one-element array.
                _accounts = new string[] { _layoutManagerDetails.AccountInformation.AccountNumber.ToString() };
                if (_isSDT)
                {           
                    _documentsHandler.AddAccountNumbers(_accounts);
                    _documentsHandler.AddStatementCategory();
                    _documentsHandler.AddTaxCategory();                   
                    if (_documentsHandler.TryGetV2DocumentResponse(out DocumentResponse documentResponse))
                    {
                        // Each document becomes a TradingStatementModel ordered by calendar date,
                        // newest first; the time of day is not part of the key, so same-day
                        // documents keep their response order because OrderByDescending is stable.
                        _statementTaxList = documentResponse.AdditionalInformation.Documents.Select(document => new TradingStatementModel(document)).OrderByDescending(i => i.Date.Date).ToList();
                        if(_statementTaxList.Count == 0)
                            _layoutManagerDetails.ShowNullView();
                    }                 

                    // If TryGetV2DocumentResponse returns false, _statementTaxList keeps its
                    // previous value, null on a first load, and that value is republished;
                    // EmptyStatementDocuments is then true for null or empty.
                    StatementTaxList = _statementTaxList;
                    EmptyStatementDocuments = _statementTaxList == null || _statementTaxList.Count == 0;
                }
                else
                {
                    // Statements here are limited to the envelope document type, and results are
                    // grouped by year instead of sorted as one list.
                    _documentsHandler.AddAccountNumbers(_accounts);
                    _documentsHandler.AddStatementCategory();
                    _documentsHandler.AddEnvelopeDocumentType();
                    if (_documentsHandler.TryGetV2DocumentResponse(out DocumentResponse documentResponse))
                    {
                        DisplayStatementsList(documentResponse.AdditionalInformation.Documents);
                    }
                }
                               
            }
            catch(Exception exception)
            {
                // Typed API exceptions go to HandleAPIError; any other exception is only logged.
                if (exception is JalvitorException jalvitorException)
                {
                    await _errorService.HandleAPIError(jalvitorException);
                }
                else
                {
                    await _errorService.LogError(exception);
                }
            }
            finally
            {
                // Runs whether the load succeeded or failed, so the loading overlay is dismissed
                // either way.
                _loadingService.HideLoading();
            }
        }

        public async void SelectedStatement(FullScreenListItem item)
        {
            // Any item that is not a FullScreenListItem<TradingStatementModel, string> is ignored.
            if (item is FullScreenListItem<TradingStatementModel, string> selectedStatementItem)
            {
                try
                {
                    // Items without DocumentInfo are ignored. Only JalvitorException is caught, so
                    // any other error escapes the async void handler.
                    if (selectedStatementItem.Item.DocumentInfo != null)
                    {
                        // The download request is keyed by the document's ID and handed to the
                        // clearing-service handler to stream.
                        var documentRequest = new DocumentDownloadRequest(selectedStatementItem.Item.DocumentInfo.ID);
                        await _clearingServiceApiHandler.DocumentStreamV2(documentRequest);
                    }
                }
                catch (JalvitorException jalvitorException)
                {
                    await _errorService.HandleAPIError(jalvitorException);
                }
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Buckets documents by date relative to today and appends them in the order current month,
        /// current year, last year, two years ago, each bucket newest first. With today in year Y,
        /// a document from Y-2 lands in the last bucket, and one from Y-3 or earlier matches no
        /// bucket and is dropped.
        /// </summary>
        private void DisplayStatementsList(List<DocumentV2> documents)
        {
            bool IsCurrentYearStatementAndDocument(DocumentV2 document) => document.Date.Year == DateTime.Today.Year;
            bool IsPrevOneYearStatementAndDocument(DocumentV2 document) => document.Date.Year == DateTime.Today.Year - 1;

            bool IsCurrentMonthDocument(DocumentV2 document) => document.Date.Year == DateTime.Today.Year &&
                                                                document.Date.Month == DateTime.Today.Month;

            bool IsPastYearsDocument(DocumentV2 document) => document.Date.Year == DateTime.Today.Year - 2;

            // Filled by ExtractAndAddToList and published as StatementTaxList once every bucket
            // has been queued.
            var statementListTemp = new List<TradingStatementModel>();

            var olderDocuments = documents.Where(IsPastYearsDocument)
                                          .OrderByDescending(document => document.Date)
                                          .ToList();

            var currentMonthDocuments = documents.Where(IsCurrentMonthDocument)
                                                 .OrderByDescending(document => document.Date)
                                                 .ToList();

            var currentYearDocuments = documents.Where(IsCurrentYearStatementAndDocument)
                                                .OrderByDescending(document => document.Date)
                                                .ToList();

            var lastYearDocuments = documents.Where(IsPrevOneYearStatementAndDocument)
                                             .OrderByDescending(document => document.Date)
                                             .ToList();

            // The order of these calls sets the display order of the buckets.
            ExtractAndAddToList(currentMonthDocuments);

            ExtractAndAddToList(currentYearDocuments);

            ExtractAndAddToList(lastYearDocuments);

            ExtractAndAddToList(olderDocuments);

            this.StatementTaxList = statementListTemp;

            if (_statementTaxList == null) _layoutManagerDetails.ShowNullView();

            // Local function that closes over statementListTemp; a document becomes a
            // TradingStatementModel only when it has a date and an ID.
            void ExtractAndAddToList(List<DocumentV2> documents)
            {
                foreach (var document in documents)
                {
                    // Correspondence documents are excluded from every bucket.
                    if(document.Category == DocumentCategory.Correspondence) continue;

                    try
                    {
                        if (document.Date != null)
                        {
                            if (document.ID != null)
                            {
                                var viewModel = new TradingStatementModel(document);
                                // Each add is posted through the main-thread service instead of
                                // being made inline.
                                _mainThreadService.BeginInvokeOnMainThread(() =>
                                {
                                    statementListTemp.Add(viewModel);
                                
                                }
                                );
                            }
                        }
                    }
                    catch (Exception)
                    {

                    }
                }
            }

        }
        #endregion

        #endregion
    }
}
