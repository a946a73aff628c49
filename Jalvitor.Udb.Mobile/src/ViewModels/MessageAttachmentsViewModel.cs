using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.Messages;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Models.MessageCenter;
using Jalvitor.Udb.Mobile.Models.MessageCenter;
using System.Windows.Input;
using Newtonsoft.Json;
using Xamarin.CommunityToolkit.Helpers;
using Xamarin.Essentials;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Models.Response;
using Xamarin.CommunityToolkit.UI.Views;
using Jalvitor.Udb.Mobile.Core;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed partial class MessageAttachmentsViewModel : BaseViewModel, IQueryAttributable
    {
        #region Private Members

        /// <summary>
        /// Injected in the constructor and used only by the command bodies and the query handling
        /// below.
        /// </summary>
        private readonly INavigationService _navigationService;
        private readonly IDialogService _dialogService;
        private readonly ILoadingService _loadingService;
        private readonly IMainThreadService _mainThreadService;
        private readonly IErrorService _errorService;
        private readonly IMessageCenterApiHandler _messageCenterApiHandler;
        private readonly IDocumentsHandler _documentsHandler;

        /// <summary>
        /// Backing list for the bound Attachments property, rebuilt as a new collection each time
        /// GetAttachments runs with data.
        /// </summary>
        private ObservableCollection<Attachment> _attachments;
        private int _count = 0;
        private string _caseNumber;
        private string _subject;
        private MessageCenterCaseParams  _selectedMessage;
        #endregion

        #region Public Members
        /// <summary>
        /// Holds the list deserialized from the "AttachmentsList" query entry and stays null until
        /// such an entry arrives; while it is null, GetAttachments leaves Attachments, Count,
        /// CaseNumber and Subject untouched.
        /// </summary>
        public List<MessageAttachment> _attachmentsParams;
        public ICommand CloseCommand { get; set ; }
        public ICommand ShareFileCommand { get; set; }
        public ICommand OpenFileCommand { get; set; }

        public ObservableCollection<Attachment> Attachments
        {
            get => _attachments;
            set
            {
                _attachments = value;
                OnPropertyChanged(nameof(Attachments));
            }
        }
        public int Count
        {
            get => _count;
            set
            {
                _count = value;
                OnPropertyChanged(nameof(Count));
            }

        }
        public string CaseNumber
        {
            get => _caseNumber;
            set
            {
                _caseNumber = value;
                OnPropertyChanged(nameof(CaseNumber));
            }
        }

        public string Subject
        {
            get => _subject;
            set
            {
                _subject = value;
                OnPropertyChanged(nameof(Subject));
            }
        }
        
        public MessageCenterCaseParams SelectedMessage   
        {
            get => _selectedMessage;
            set
            {
                _selectedMessage  = value;
                OnPropertyChanged(nameof(SelectedMessage));
            }
        }
        #endregion  

        #region Constructors

        public MessageAttachmentsViewModel(INavigationService navigationService,
            IDialogService dialogService,
            IMessageCenterApiHandler messageCenterApiHandler,
            ILoadingService loadingService,
            IMainThreadService mainThreadService,
            IErrorService errorService,
            IDocumentsHandler documentsHandler)
        {
            _navigationService = navigationService;
            _dialogService = dialogService;
            _messageCenterApiHandler = messageCenterApiHandler;
            _loadingService = loadingService;
            _mainThreadService = mainThreadService;
            _errorService = errorService;
            _documentsHandler = documentsHandler;
        }

        #endregion
        #region Public Methods

        /// <summary>
        /// Each command body that can fail catches its own exceptions, logs them through the error
        /// service and shows the message as an alert.
        /// </summary>
        public sealed override void InitializeCommands()
        {
            // Closes only the attachments modal, using the same route name that the other two
            // commands pop before they navigate on.
            CloseCommand = new Command(async () =>
            {
                await _navigationService.PopModalAsync(Routes.Back.Modal.MessageAttachments);
            });
            // Runs the share request against the message center API before showing any share UI,
            // so a failed request leaves the modal open.
            ShareFileCommand = new Command<Attachment>(async (attachment) =>
            {
                try
                {
                    if (attachment != null)
                    {
                        // Reads the cached copy written by SaveToCache; a missing or unreadable
                        // path throws here and lands in the catch below.
                        var fileBytes = System.IO.File.ReadAllBytes(attachment.DocumentFile.DocumentPath);
                        var docFile = new Document
                        {
                            DocumentTitle = attachment.DocumentFile.DocumentTitle,
                            DocumentPath = attachment.DocumentFile.DocumentPath,
                            DocumentType = attachment.DocumentFile.DocumentType,
                            DocumentFile = fileBytes
                        };
                        // The request pairs the case id of the selected message with the
                        // attachment's ParentCaseId, which GetAttachments filled from the source
                        // DocId, and with the attachment's secure message token.
                        var responseProcess = await _messageCenterApiHandler.ShareMessageFile(new
                                                                                               MessageFileReqModel
                                                                                                   {
                                                                                                       CaseId = SelectedMessage.CaseId,
                                                                                                       DocID =
                                                                                                           attachment.ParentCaseId,
                                                                                                       SecureMessageToken = attachment.MessageToken
                                                                                                   }
                                                                                              );
                        // When Success is false, nothing further happens and no alert is shown.
                        if (responseProcess.Success)
                        {
                            // Both navigation calls go through the main-thread service because
                            // they change the UI, and the command may resume on another thread
                            // after the API await.
                            await _mainThreadService.RunOnMainThreadAsync(async () =>
                            {
                                // The modal is popped first and the share sheet is then opened for
                                // the cached file path and title.
                                await _navigationService.PopModalAsync(modalName: Routes.Back.Modal.MessageAttachments);
                                await _navigationService.ShareDocument(docFile.DocumentPath, docFile.DocumentTitle);
                            });
                        }
                    }
                }
                catch (Exception e)
                {
                    await _errorService.LogError(e);
                    await _dialogService.ShowAlertAsync(e.Message);
                }

            });
            // Opens the cached file locally with no API call, so it only needs the DocumentFile
            // path and title set by SaveToCache.
            OpenFileCommand = new Command<Attachment>(async (attachment) =>
            {
                 try
                {
                    if (attachment != null )
                    {
                        await _mainThreadService.RunOnMainThreadAsync(async () =>
                        {

                            await _navigationService.PopModalAsync(modalName: Routes.Back.Modal.MessageAttachments);
                            await _navigationService.OpenMessageDocument(attachment.DocumentFile.DocumentPath, attachment.DocumentFile.DocumentTitle);

                        });
                    }

                }
                catch (Exception e)
                {
                    await _errorService.LogError(e);
                    await _dialogService.ShowAlertAsync(e.Message);
                }
            });
        }

        /// <summary>
        /// Shell navigation passes the serialized attachment list and selected message as string
        /// entries; either may be absent, and the fields then keep their earlier values.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            if (query.ContainsKey("AttachmentsList"))
            {
                // The pattern test rejects a null result, such as the JSON text "null", so an
                // empty payload never replaces an earlier list.
                if (JsonConvert.DeserializeObject<List<Jalvitor.Udb.Models.MessageCenter.MessageAttachment>>(query["AttachmentsList"]) is List<Jalvitor.Udb.Models.MessageCenter.MessageAttachment> attachmentEx)
                {
                    _attachmentsParams = attachmentEx;
                }
            }

            if (query.ContainsKey("SelectedMessage"))
            {
                if (JsonConvert.DeserializeObject<MessageCenterCaseParams>(query["SelectedMessage"]) is MessageCenterCaseParams message)
                {
                    SelectedMessage = message; 
                }
            }
            // Runs after both entries are applied, because GetAttachments reads _attachmentsParams
            // and SelectedMessage together.
            GetAttachments();
        }

        #endregion
        #region Private Methods

        /// <summary>
        /// Builds the bound attachment list, count, case number and subject from the query data.
        /// The loading indicator is hidden in both branches or in the catch.
        /// </summary>
        private void GetAttachments()
        {
            _loadingService.ShowLoading();
            try
            {
                if (_attachmentsParams  != null)
                {
                    // Pairs each item with its zero-based index so that Ids start at 1; for
                    // example, the third item gets Id 3 and a cached file named "3_<title>".
                    // AttachmentType is the text after the last dot, so "scan.final.pdf" gives
                    // "pdf", and a title with no dot gives the whole title.
                    Attachments = new ObservableCollection<Attachment>(_attachmentsParams.Select((e, i) => (e, i)).Select(result => new Attachment
                    {
                        Id = result.i+1,
                        Icon = GetIconForType(result.e.DocumentTitle),
                        AttachmentType = result.e.DocumentTitle.Split('.').Last(),
                        DocumentFile = SaveToCache(result.e, result.i + 1),
                        ParentCaseId = result.e.DocId,
                        CaseIdParent = result.e.CaseId,
                        MessageToken = result.e.SecureMessageToken,
                        OriginalFile = new Document
                        {
                            DocumentFile = result.e.AttachmentBytes,                            
                            DocumentTitle = result.e.DocumentTitle,
                            DocId = result.e.DocId.ToString(),
                            DocumentPath = result.e.DocumentTitle,

                        }
                    }));
                    // Count mirrors the size of the new collection; it is set here and not updated
                    // elsewhere in this class.
                    Count = Attachments.Count;
                    // CaseNumber and Subject are copied from the SelectedMessage deserialized in
                    // the same ApplyQueryAttributes call, or from an earlier one if that entry was
                    // absent.
                    CaseNumber = SelectedMessage.CaseNumber;
                    Subject = SelectedMessage.Subject;
                    _loadingService.HideLoading();
                }
                else
                {
                    _loadingService.HideLoading();
                }
            }
            catch (Exception e)
            {
                // LogError and ShowAlertAsync are started here without awaiting, because this
                // method is synchronous.
                _loadingService.HideLoading();
                _errorService.LogError(e);
                _dialogService.ShowAlertAsync(e.Message);
            }
            
        }

        /// <summary>
        /// Writes an attachment's bytes to the app cache directory and returns a Document that
        /// describes the written file, without the bytes themselves.
        /// </summary>
        private static Document SaveToCache(MessageAttachment attachment, int id)
        {
            // With no bytes, nothing is written, and the returned Document has no path or title,
            // so Share and Open on that attachment have no file to use.
            if (attachment.AttachmentBytes == null)
                return new Document();
            // Path.GetFileName removes any directory part of the title, so "docs/a.pdf" becomes
            // "1_a.pdf" for Id 1. The Id prefix keeps two attachments with the same title from
            // sharing one cache file.
            var path = System.IO.Path.Combine(FileSystem.CacheDirectory, id + "_" + System.IO.Path.GetFileName(attachment.DocumentTitle));
            // File.WriteAllBytes replaces any file already at this path, so reopening the screen
            // rewrites the same cache names rather than adding new ones.
            System.IO.File.WriteAllBytes(path, attachment.AttachmentBytes);
            return new Document
            {
                DocumentTitle = attachment.DocumentTitle,
                DocumentPath = path,
                DocId = attachment.DocId.ToString()
            };
        }
        #endregion


    }
}
