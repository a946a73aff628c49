/*
 * Builds a documents request step by step, fetches the documents for it, and opens, shares or
 * saves single PDF files. The request lives in one field: SetDocumentRequest starts a fresh one,
 * the Add methods append account numbers and sub-type names to it, and TryGetV2DocumentResponse
 * sends it and blocks until the answer arrives. Open and share pass a download that has not yet
 * run to HandlePdfFile, which runs it and hands the bytes to HandleFile. HandleFile shows the
 * loading indicator, checks storage permission for share and download, and then writes the file,
 * opens the share sheet or shows the PDF viewer. Sharing writes into the temporary folder, which
 * is also where the offline check looks.
 */
using System.Linq;
using System;
using System.IO;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.StatementsDocuments;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Platform;
using Jalvitor.Udb.Mobile.Core.Utilities.Resources;
using Xamarin.Essentials;
using LanguageResources = Jalvitor.Udb.Mobile.Core.Utilities.Resources.Languages.Documents;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers
{
    public sealed class DocumentsHandler : IDocumentsHandler
    {
        private readonly IXamarinEssentialsService _xamarinEssentialsService;
        private readonly ITextLocalizationService _textResource;
        private readonly IPdfViewerService _pdfViewerService;
        private readonly IPermissionHelper _permissionHelper;
        private readonly ILoadingService _loadingService;
        private readonly IFilesHandler _filesHandler;
        private readonly IToastService _toastService;
        private readonly IHandleDocuments _handleDocuments;

        public DocumentsHandler(IXamarinEssentialsService xamarinEssentialsService,
                IPdfViewerService pdfViewerService,
                IPermissionHelper permissionHelper,
                IResourceManager resourceManager,
                ILoadingService loadingService,
                IFilesHandler filesHandler,
                IToastService toastService,
                IHandleDocuments handleDocuments)
        {
            _xamarinEssentialsService = xamarinEssentialsService;
            // Only the text localization service is kept from the resource manager; it supplies
            // the text of the permission-denied toast.
            _textResource = resourceManager.TextLocalizationService;
            _pdfViewerService = pdfViewerService;
            _permissionHelper = permissionHelper;
            _loadingService = loadingService;
            _filesHandler = filesHandler;
            _toastService = toastService;
            _handleDocuments = handleDocuments;
        }

        // The documents request being built (SetDocumentRequest, the Add steps), run by TryGetV2DocumentResponse.
        private Jalvitor.Udb.Models.Documents.V2.DocumentRequest _documentRequest = new Jalvitor.Udb.Models.Documents.V2.DocumentRequest();

        /// <summary>
        /// Replaces the request with one that holds empty lists, which drops account numbers and
        /// sub-types added for an earlier request; without this call the Add methods keep appending
        /// to the previous request.
        /// </summary>
        public void SetDocumentRequest()
            => _documentRequest = new Jalvitor.Udb.Models.Documents.V2.DocumentRequest { AccountNumbers = new System.Collections.Generic.List<string>(), DisplaySubTypes = new System.Collections.Generic.List<string>() };

        /// <summary>
        /// The list is created if the request has none. Values are appended as given, so duplicates
        /// stay, and a null array makes AddRange throw.
        /// </summary>
        public void AddAccountNumbers(string[] accountNumbers) => (_documentRequest.AccountNumbers ??= new System.Collections.Generic.List<string>()).AddRange(accountNumbers);

        /// <summary>
        /// Both the singular and the plural statement sub-types are requested, and each is sent as
        /// its enum name.
        /// </summary>
        public void AddStatementCategory() => AddDocumentSubTypes(Jalvitor.Udb.Models.Documents.DocumentSubType.Statement, Jalvitor.Udb.Models.Documents.DocumentSubType.Statements);

        public void AddTaxCategory() => AddDocumentSubTypes(Jalvitor.Udb.Models.Documents.DocumentSubType.TaxDocuments);

        // What comes in the statement's envelope: the trade confirmations and notices.
        public void AddEnvelopeDocumentType() => AddDocumentSubTypes(Jalvitor.Udb.Models.Documents.DocumentSubType.TradeConfirmation, Jalvitor.Udb.Models.Documents.DocumentSubType.Notice);

        /// <summary>
        /// Each sub-type goes into the request as its enum member name; for example,
        /// DocumentSubType.Notice becomes "Notice".
        /// </summary>
        private void AddDocumentSubTypes(params Jalvitor.Udb.Models.Documents.DocumentSubType[] subTypes)
            => (_documentRequest.DisplaySubTypes ??= new System.Collections.Generic.List<string>()).AddRange(subTypes.Select(subType => subType.ToString()));

        public bool TryGetV2DocumentResponse(out Jalvitor.Udb.Models.Documents.V2.DocumentResponse documentResponse)
        {
            // The lambda captures this local and not the field, so it sends the request that was
            // current when the call began.
            var request = _documentRequest;
            // The API helper is resolved from the locator on every call. GetDocuments returns a
            // function, which is invoked here, and RunSync blocks the calling thread until that
            // task completes.
            documentResponse = Jalvitor.Extensions.AsyncExtension.RunSync(() => Jalvitor.Udb.Mobile.DependencyInjection.ViewModelLocator.Resolve<Interfaces.Helpers.Api.IDocumentsApiHelper>().GetDocuments(request, System.Threading.CancellationToken.None)());
            // A null response counts as failure, and the out value is left null.
            if (documentResponse == null)
                return false;
            // When the response has no flat Documents list, one is built from the per-account
            // lists in account order, and accounts whose list is null are skipped; for example,
            // two accounts with 2 and 3 documents give 5. With no account responses the list is
            // empty, so after a successful call Documents is never null.
            documentResponse.Documents ??= documentResponse.AccountResponses?.SelectMany(account => account.Documents ?? new System.Collections.Generic.List<Jalvitor.Elrilia.Models.Documents.V2.DocumentV2>()).ToList() ?? new System.Collections.Generic.List<Jalvitor.Elrilia.Models.Documents.V2.DocumentV2>();
            return true;
        }

        /// <summary>
        /// The download is passed as a function that has not started yet, and HandlePdfFile runs
        /// it. The viewer title is the document's name, or null when the document has no info.
        /// </summary>
        public Task OpenDocumentAsync(Models.StatementsDocuments.StatementsDocumentsModel document)
            => HandlePdfFile(Download(document), FileName(document), FileActionEnum.OpenFile, document.DocumentInfo?.Name);

        public Task ShareDocumentAsync(Models.StatementsDocuments.StatementsDocumentsModel document)
            => HandlePdfFile(Download(document), FileName(document), FileActionEnum.ShareFile, document.DocumentInfo?.Name);

        public Task IsDocumentAvailableOfflineAsync(Models.StatementsDocuments.StatementsDocumentsModel document)
        {
            // Looks for the copy in the temporary folder that sharing writes under the same file
            // name and extension, so a document that has been shared shows as available offline.
            // The check runs synchronously, and a completed task is returned.
            document.IsDocumentAvailableOffline = File.Exists(_filesHandler.GetRuntimePath(FileName(document), $"{Pdf.FileExtension}"));
            return Task.CompletedTask;
        }

        // The document is read from the first address it can be downloaded from (a filtered copy keeps only those).
        private Func<Task<byte[]>> Download(Models.StatementsDocuments.StatementsDocumentsModel document)
            => Jalvitor.Udb.Mobile.DependencyInjection.ViewModelLocator.Resolve<Interfaces.Helpers.Api.IDocumentsApiHelper>().GetDocumentFunction(new Jalvitor.Elrilia.Models.Documents.V2.DocumentV2 { DocURL = document.Downloadables?.FirstOrDefault() ?? document.DocURL }, System.Threading.CancellationToken.None);

        /// <summary>
        /// DocumentsKey is used first, and Key only when DocumentsKey is null. The share path and
        /// the offline check both use this name, so they agree.
        /// </summary>
        private static string FileName(Models.StatementsDocuments.StatementsDocumentsModel document) => document.DocumentsKey ?? document.Key;

        public async Task HandlePdfFile(Func<Task<byte[]>> function, string name,
            FileActionEnum fileAction, string viewerTitle)
        {
            // Any exception from the download surfaces here, before the loading indicator is
            // shown.
            var bytes = await function();
            await HandlePdfFile(bytes, name, fileAction, viewerTitle);
        }

        public async Task HandlePdfFile(byte[] bytes, string name,
            FileActionEnum fileAction, string viewerTitle)
        {
            // Interpolation turns the PDF extension constant into the string that is appended
            // directly after the name.
            var extension = $"{Pdf.FileExtension}";
            await HandleFile(bytes, name, fileAction, extension, viewerTitle);
        }

        public async Task HandleFile(Func<Task<byte[]>> function,
                string name, FileActionEnum fileAction, string fileExtension, string viewerTitle)
        {
            var bytes = await function();
            await HandleFile(bytes, name, fileAction, fileExtension, viewerTitle); 
        }


        public async Task HandleFile(byte[] bytes, string name,
                FileActionEnum fileAction, string fileExtension, string viewerTitle)
        {
            // Null bytes end the call before any indicator is shown.
            if (bytes is null)
                return;

            await _loadingService.Show();

            if (fileAction == FileActionEnum.Download ||
                fileAction == FileActionEnum.ShareFile)
            {
                var _devicePermissionStatus = await _handleDocuments.VerifyDownloadPermission();

                var isForbidden = _devicePermissionStatus == DevicePermissionStatus.Forbidden;
                var onlyNotDetermined = _devicePermissionStatus == DevicePermissionStatus.NotDetermined;

                // Permission is requested only when its status is still NotDetermined. Allowed is
                // used as it is, and Forbidden or any other status counts as denied. For example,
                // NotDetermined followed by the user granting access gives Allowed, and the flow
                // continues.
                var canAskForDownloadPermission = !isForbidden && onlyNotDetermined;

                var result = canAskForDownloadPermission ?
                                    await _handleDocuments.RequestDownloadPermission() : _devicePermissionStatus;

                var allowed = result == DevicePermissionStatus.Allowed;

                if (allowed == false)
                {
                    // The indicator is hidden before the toast so that it does not stay on screen
                    // after the early return.
                    await _loadingService.Hide();
                    await _toastService.ShowToast(_textResource.GetString(LanguageResources.PermissionDenied));
                    return;
                }

                if (fileAction == FileActionEnum.ShareFile)
                {
                    // The bytes are written to the temporary folder under the document's name, and
                    // an earlier copy is overwritten because File.Create truncates. The stream is
                    // closed before the file is shared.
                    var stream = new MemoryStream(bytes);
                    var path = _filesHandler.GetRuntimePath(name, fileExtension);
                    var fileStream = File.Create(path);
                    stream.Seek(0, SeekOrigin.Begin);
                    stream.CopyTo(fileStream);
                    fileStream.Close();

                    await _loadingService.Hide();
                    var file = new ShareFile(path);
                    await _xamarinEssentialsService.Share(new ShareFileRequest(file));
                    return;
                }

                // Reaching this point means the action is Download and permission is Allowed.
                if (result == DevicePermissionStatus.Allowed)
                {
                    await _loadingService.Hide();

                    var fileName = await _filesHandler
                                            .GetFileNameAsync(name, fileExtension);

                    // A null path ends the call without writing anything; the indicator is already
                    // hidden.
                    if (fileName is null)
                        return;

                    // Any existing file at that path is replaced.
                    await _filesHandler.CreateOrOverrideFile(bytes, fileName);

                    return;
                }
            }

            // Opening needs no storage permission, because the bytes go straight to the viewer
            // without being saved.
            if (fileAction == FileActionEnum.OpenFile)
            {
                await _loadingService.Hide();

                await _pdfViewerService.ShowViewer(bytes, viewerTitle);
                // The status bar colour is reset after the viewer call returns.
                await _xamarinEssentialsService.ChangeStatusBarColor();
                return;
            }

        }
    }
}
