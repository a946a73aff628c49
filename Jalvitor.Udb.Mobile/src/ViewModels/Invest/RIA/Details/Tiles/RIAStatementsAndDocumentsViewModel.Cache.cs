using System;
using System.Threading.Tasks;
using Jalvitor.Elrilia.Models.Documents.V2;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Jalvitor.Udb.Models.Documents.V2;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest.RIA.Details.Tiles
{
    public sealed partial class RIAStatementsAndDocumentsViewModel
    {
        /// <summary>The account's documents the cache holds, null when it holds none.</summary>
        private Task<CachedDataModel<DocumentResponse>> TryGetCachedDataAsync()
            => RIATileCache.TryGetAsync<DocumentResponse>(CacheKeys.RIADocuments);

        /// <summary>
        /// Downloads a statement through the documents handler; the tile shows it downloading
        /// while it runs when asked to; a failure is recorded.
        /// </summary>
        private async Task TryDownloadActionHandler(DocumentV2 document, bool showDownloading)
        {
            try
            {
                IsDownloading = showDownloading;
                await _documentsHandler.DownloadStatement(document);
            }
            catch (Exception ex)
            {
                UnhandledException(ex);
            }
            finally
            {
                IsDownloading = false;
            }
        }
    }
}
