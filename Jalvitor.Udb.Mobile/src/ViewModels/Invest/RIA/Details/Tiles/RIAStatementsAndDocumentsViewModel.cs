/*
 * Tile view model that, when called with a null parameter dictionary, reads a cached document
 * response and starts downloads for at most three documents with the latest period end dates.
 * ReceiveParameters wraps the cache read in IsUpdating, resetting it in a finally block. It
 * swallows cancellation and disposal exceptions and sends any other exception to
 * UnhandledException. LoadDocuments sorts and trims the list and starts each download as a
 * separate thread-pool task without awaiting it. The downloads therefore keep running after
 * ReceiveParameters has returned.
 */
namespace Jalvitor.Udb.Mobile.ViewModels.Invest.RIA.Details.Tiles
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using Jalvitor.Udb.Mobile.Core.Extensions;
    using Jalvitor.Udb.Mobile.Core.Interfaces.General;
    using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
    using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
    using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
    using Jalvitor.Udb.Mobile.Core.ViewModels;
    using Jalvitor.Udb.Models.IXDEZO;
    using Jalvitor.Udb.Models.Documents.V2;

    public sealed partial class RIAStatementsAndDocumentsViewModel : BaseViewModel, ILayoutManagerDetailsItemSupport
    {
        private readonly ILayoutManagerDetailsItem _layoutManagerDetailItem;

        private readonly IDocumentsApiHelper _documentsApiHandler;

        private readonly ITextLocalization _automationLocalization;

        private readonly INavigationService _navigationService;

        private readonly IDocumentsHandler _documentsHandler;

        private readonly ITextLocalization _textLocalization;

        /// <summary>
        /// The Context setter stores only a BaseProductTileViewModel here; any other value is
        /// stored as null through the 'as' cast.
        /// </summary>
        private BaseProductTileViewModel _context;

        private Account _account;

        private bool _isDownloading;

        /// <summary>
        /// Written only through the set-only IsUpdating property, which notifies only on an actual
        /// change.
        /// </summary>
        private bool _isUpdating;

        private ListItemPositionEnum _position;

        /// <summary>
        /// Initializes a new instance of the <see cref="RIAStatementsAndDocumentsViewModel"/> class.
        /// </summary>
        /// <param name="layoutManagerDetailItem">Layout manager.</param>
        /// <param name="documentsApiHandler">Documents api handler instance.</param>
        /// <param name="navigationService">Navigation service instance.</param>
        /// <param name="documentsHandler">Document handler instance.</param>
        /// <param name="resourceManager">Text localization service.</param>
        public RIAStatementsAndDocumentsViewModel(ILayoutManagerDetailsItem layoutManagerDetailItem, IDocumentsApiHelper documentsApiHandler, INavigationService navigationService, IDocumentsHandler documentsHandler, IResourceManager resourceManager)
        {
            _layoutManagerDetailItem = layoutManagerDetailItem;
            _documentsApiHandler = documentsApiHandler;
            _documentsHandler = documentsHandler;
            _navigationService = navigationService;
            _automationLocalization = resourceManager.GetStartupLocalization();
            _textLocalization = resourceManager.GetLocalization(ApplicationLocalization.Invest);
        }

        /// <inheritdoc />
        public ILayoutManagerDetailsItem LayoutManagerDetailsItem => _layoutManagerDetailItem;

        /// <inheritdoc/>
        public ListItemPositionEnum Position { get => _position; set => this.RaiseAndSetIfChanged(ref _position, value); }

        /// <inheritdoc/>
        public object Context { get => _context; set => _context = value as BaseProductTileViewModel; }

        /// <inheritdoc/>
        public bool IsDownloading { get => _isDownloading; set => this.RaiseAndSetIfChanged(ref _isDownloading, value); }

        /// <inheritdoc/>
        public bool IsUpdating { set => this.RaiseAndSetIfChanged(ref _isUpdating, value); }

        /// <inheritdoc/>
        public async void ReceiveParameters(Dictionary<string, object> parameters)
        {
            // async void gives callers nothing to await, so every exception has to be handled in
            // this try or lost.
            try
            {
                // Only a null dictionary causes a refresh; a non-null one falls through to the
                // finally block.
                if (parameters is null)
                {
                    IsUpdating = true;

                    // A null result returns early, no downloads start, and the finally block
                    // clears IsUpdating.
                    var documentResponse = await TryGetCachedDataAsync();
                    if (documentResponse is null)
                    {
                        return;
                    }

                    // LoadDocuments only starts the downloads, so control comes back before any
                    // file has been fetched.
                    LoadDocuments(documentResponse.Item);

                    IsUpdating = false;

                    return;
                }
            }
            catch (Exception ex) when (ex is TaskCanceledException || ex is OperationCanceledException || ex is ObjectDisposedException)
            {
                /* Nothing to do, since there is a check that by design can be canceled */
            }
            catch (Exception ex)
            {
                UnhandledException(ex);
            }
            finally
            {
                // Runs on all exits, but IsUpdating goes false while the downloads started by
                // LoadDocuments may still be in progress.
                IsUpdating = false;
            }
        }

        /// <summary>
        /// Method that display the documents in the view.
        /// </summary>
        /// <param name="documentResponse">Document list response.</param>
        private void LoadDocuments(DocumentResponse documentResponse)
        {
            // An empty document list returns without starting any download.
            if (!documentResponse.Documents.Any())
            {
                return;
            }

            // Newest PeriodEndDate first, at most three kept. With five documents ending in months
            // 1 to 5, the ones ending in months 5, 4 and 3 are chosen, and with two documents both
            // are taken.
            var documentModels = documentResponse.Documents.OrderByDescending(document => document.PeriodEndDate).Take(3);
            // The foreach variable is a new variable on each iteration, so each task's lambda
            // captures its own document.
            foreach (var document in documentModels)
            {
                // Task.Run's result is not kept or awaited, so exceptions thrown inside a download
                // stay inside that task and never reach the catch blocks in ReceiveParameters.
                Task.Run(async () => await TryDownloadActionHandler(document, true));
            }
        }
    }
}
