/*
 * Backs the help-center new-message screen, from loading the chosen subcategory's text to
 * submitting a help case. Navigation query values choose the category and load its body texts into
 * SelectedOptionMessage. The user attaches files by name through an action sheet and the
 * attachment helper; each file is read from the CACHE folder under the app cache directory and
 * checked against per-file and total size limits before being listed in MediaItems. Send builds a
 * CreateCaseRequest, opens one stream per listed file, submits the case, and then either pops the
 * page or handles a duplicate case. InitializeCommands must run before ApplyQueryAttributes,
 * because it creates the collections that ApplyQueryAttributes fills.
 */
using Jalvitor.Udb.Client.Services;
using Microsoft.AspNetCore.Http;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.FileUploader;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.MessageCenter;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Models.MessageCenter;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.ViewModels.HamburgerMenu.Details.HelpCenter;

using Xamarin.Essentials;
using Xamarin.Forms;
using FileSystem = Xamarin.Essentials.FileSystem;
using Jalvitor.Udb.Mobile.Core.ViewModels.Base;
using Jalvitor.Udb.Models.Exceptions;

namespace Jalvitor.Udb.Mobile.ViewModels.HamburgerMenu.Details.HelpCenter
{
    /// <summary>
    /// Implements IQueryAttributable so navigation query values reach ApplyQueryAttributes;
    /// commands and collections are created in InitializeCommands, not in the constructor.
    /// </summary>
    public sealed class HelpCenterNewMessagePageViewModel : BaseViewModel, IQueryAttributable
    {
        private readonly INavigationService _navigationService;
        private readonly IMessageCenterApiHandler _messageCenterApiHandler;
        private readonly IUdbMessageCenterService _udbMessageCenterService;
        private readonly IDialogService _dialogService;
        private readonly IToastService _toastService;
        private readonly ILoadingService _loadingService;
        private IPermissionHelper _permissionHelper;
        private readonly IResourceManager _resourceManager;
        private readonly IErrorService _errorService;

        private readonly IAttachmentOptionsHelper _attachmentOptionsHelper;

        /// <summary>
        /// One item per body text returned for the chosen subcategory; only the first item starts
        /// out visible.
        /// </summary>
        private ObservableCollection<BodyFullScreenItem> _selectedOptionMessage;

        public ObservableCollection<BodyFullScreenItem> SelectedOptionMessage
        {
            get => _selectedOptionMessage;
            set => SetProperty(ref _selectedOptionMessage, value);
        }

        /// <summary>
        /// Attached files in the order they were added; on send, one stream is opened for each item
        /// by its FileName.
        /// </summary>
        private ObservableCollection<FileUpload> _mediaItems;

        public ObservableCollection<FileUpload> MediaItems
        {
            get => _mediaItems;
            set => SetProperty(ref _mediaItems, value);
        }

        /// <summary>
        /// Filled in InitializeCommands with the same twelve extensions, upper-case for Android and
        /// lower-case for iOS.
        /// </summary>
        private string[] supportsFormatAndroid;

        private string[] supportsFormatiOS;
        /// <summary>
        /// Set from the IsFromSearch and IsFromDuplicateSSN query values; bool.Parse accepts only
        /// "true" or "false" text (case-insensitive), and anything else throws into the catch of
        /// ApplyQueryAttributes.
        /// </summary>
        private bool isFromSearch;
        private bool isFromDuplicateSSN;

        private string _message;

        public string Message
        {
            get => _message;
            set => SetProperty(ref _message, value);
        }


        private string _subCategoryTitle;

        public string SubCategoryTitle
        {
            get => _subCategoryTitle;
            set => SetProperty(ref _subCategoryTitle, value);
        }

        /// <summary>
        /// Per-file limit. IsCompressionNeeded compares it with a size in megabytes computed from
        /// the byte length, and SetFileSizeRelatedProperties compares it with each
        /// FileUpload.FileSize.
        /// </summary>
        public const int AllowedFileSize = 10; // 10 MB

        /// <summary>
        /// Limit for the summed FileSize of all MediaItems, checked in
        /// SetTotalUploadSizeRelatedProperties.
        /// </summary>
        public const uint MAX_IMG_FILE_SIZE = 10; //10 MB

        /// <summary>
        /// Category from the query; on send it becomes the case Subject and decides the case
        /// priority.
        /// </summary>
        private string _category;

        private bool _isAttchmentEnabled;

        public bool IsAttachmentEnabled
        {
            get => _isAttchmentEnabled;
            set => SetProperty(ref _isAttchmentEnabled, value);
        }

        private bool _isSendEnabled;

        public bool IsSendEnabled
        {
            get => _isSendEnabled;
            set => SetProperty(ref _isSendEnabled, value);
        }


        /// <summary>
        /// Resets both unread counters and flushes the service's user before replacing the
        /// navigation stack with the message center landing page.
        /// </summary>
        public ICommand NavigationCommand { get; set; }

        public ICommand AttachCommand { get; set; }

        public ICommand SendCommand { get; set; }

        public ICommand DeleteAttachmentCommand { get; set; }

        public HelpCenterNewMessagePageViewModel(INavigationService navigationService,
            IDialogService dialogService,
            IToastService toastService,
            ILoadingService loadingService,
            IMessageCenterApiHandler messageCenterApiHandler,
            IUdbMessageCenterService udbMessageCenterService,
            IErrorService errorService,
            IPermissionHelper permissionHelper,
            IResourceManager resourceManager,
            IAttachmentOptionsHelper attachmentOptionsHelper)
        {
            _navigationService = navigationService;
            _dialogService = dialogService;
            _toastService = toastService;
            _loadingService = loadingService;
            _errorService = errorService;

            _attachmentOptionsHelper = attachmentOptionsHelper;

            _permissionHelper = permissionHelper;
            _resourceManager = resourceManager;
            _messageCenterApiHandler = messageCenterApiHandler;
            _udbMessageCenterService = udbMessageCenterService;
        }

        /// <summary>
        /// Creates the commands, the extension lists and both collections; ApplyQueryAttributes
        /// adds to SelectedOptionMessage, so without this step its Add throws and is only logged.
        /// </summary>
        public sealed override void InitializeCommands()
        {
            base.InitializeCommands();

            NavigationCommand = new Command(() =>
            {
                _messageCenterApiHandler.NotificationCount = 0;
                _udbMessageCenterService.UnreadCount = 0;
                _udbMessageCenterService.FlushUser();
                App.Instance.PushToRoot(new Pages.MessageCenter.MessageCenterLandingPage());
            });
            AttachCommand = new Command(async () => await GetAttachFile());
            SendCommand = new Command(SubmitHelpMessage);
            DeleteAttachmentCommand = new Command<FileUpload>(RemoveAttachment);
            
            supportsFormatAndroid = new string[]
            {
                ".DOCX",
                ".DOC",
                ".XLS",
                ".XLSX",
                ".PDF",
                ".PNG",
                ".JPG",
                ".MP3",
                ".CSV",
                ".TIF",
                ".JPEG",
                ".TXT"
            };
            supportsFormatiOS = new string[]
            {
                ".doc",
                ".docx",
                ".png",
                ".xls",
                ".jpg",
                ".csv",
                ".jpeg",
                ".xlsx",
                ".pdf",
                ".tif",
                ".mp3",
                ".txt"
            };
            MediaItems = new ObservableCollection<FileUpload>();
            SelectedOptionMessage = new ObservableCollection<BodyFullScreenItem>();
        }

        /// <summary>
        /// Being async void, no exception reaches the caller: each one is logged with the flag set,
        /// and finally hides the loading indicator on every path, including when a parse failure
        /// occurs before ShowAsync.
        /// </summary>
        public async void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            try
            {
                // Category is optional; when it is absent, _category stays null, which later gives
                // a null Subject and Normal priority.
                if (query.TryGetValue("Category", out var paramValue))
                {
                    _category = paramValue;
                    SubCategoryTitle = paramValue;
                }
                
                if (query.TryGetValue("IsFromSearch", out var isSearch))
                {
                    isFromSearch = bool.Parse(isSearch);
                }
                
                if (query.TryGetValue("IsFromDuplicateSSN", out var isDuplicateSSN))
                {
                    isFromDuplicateSSN = bool.Parse(isDuplicateSSN);
                }

                await _loadingService.ShowAsync();
                // ExternalId, SelectedSubCategory and ReplaceKeys are read with the indexer, so a
                // missing key throws KeyNotFoundException and nothing is added; the third argument
                // is passed as null.
                var messageCategories = await _udbMessageCenterService.GetMessageContent(query["ExternalId"],
                    query["SelectedSubCategory"],null, query["ReplaceKeys"]);
            
                // Continues only when both the result and its Body are non-null; an empty Body
                // adds nothing.
                if (messageCategories is {Body: { }})
                {
                    // Items are appended with Order equal to the Body index. For example, three
                    // bodies give orders 0, 1 and 2, with only order 0 flagged as first and
                    // showing; a second call appends a further set.
                    for (var i = 0; i < messageCategories.Body.Count; i++)
                    {
                        if (i == 0)
                        {
                            SelectedOptionMessage.Add(new BodyFullScreenItem
                            {
                                BodyMessage = messageCategories.Body[i],
                                Order = 0,
                                IsFirstItem = true,
                                IsShowing = true
                            });
                        }
                        else
                        {
                            SelectedOptionMessage.Add(new BodyFullScreenItem
                            {
                                BodyMessage = messageCategories.Body[i],
                                Order = i,
                                IsFirstItem = false,
                                IsShowing = false
                            });
                        }
                    }
                }
            }
            catch (System.Exception e)
            {
                _errorService.CreateNewErrorExceptionSll(e,
                    ExceptionMessagesConstants.Logger.LLConstants.UdbMobile_HelpCenterNewMessagePageViewModel_ApplyQueryAttributes,
                    true);
            }
            finally
            {
                await _loadingService.HideAsync();
            }
        }

        private async Task GetAttachFile()
        {
            try
            {
                // The sheet offers Cancel plus two choices and shows the "Upload From" title only
                // on iOS.
                var answer = await _dialogService.ShowActionSheetAsync(
                    $"Supported Formats: DOC, DOCX, PDF, XLSX, XLS, TIFF, PNG, JPG, JPEG, MP3, PNG, CSV",
                    (Device.RuntimePlatform == Device.iOS) ? "Upload From" : null,
                    "Cancel", "Light Speak","Accept and Continue");
                
                // "Accept and Continue" is matched exactly and "light speak" ignoring case; any
                // other answer, Cancel included, does nothing.
                if (answer == "Accept and Continue" || answer.ToLower() == "light speak")
                {
                    var attachetType = AttachmentOptionEnum.Accept;
                    if (answer.ToLower() == "light speak")
                    {
                        attachetType = AttachmentOptionEnum.LightSpeak;
                    }

                    // The helper returns a pair. Item2 tells whether a file was obtained and Item1
                    // carries its FileResult; only the file name is passed on, so later steps
                    // locate the file under the cache CACHE folder by that name.
                    var fileResultExtension = await _attachmentOptionsHelper.GetSelectedAttachmentOptionResultAsync(FilePickerTypes.FileTypes(), attachetType);
                    if (fileResultExtension.Item2)
                    {
                        // The bool from UploadFileInternal is discarded here.
                        await UploadFileInternal(fileResultExtension.Item1.FileResult.FileName);
                    }
                }
            }
            catch (Exception e)
            {
                _errorService.CreateNewErrorExceptionSll(e, LllPrepend.HelpCenterNewMsgVm + nameof(GetAttachFile));
            }
        }

        /// <summary>
        /// async void, so UploadFileInternal returns before this finishes. A file larger than
        /// AllowedFileSize megabytes on disk is left out of MediaItems.
        /// </summary>
        private async void AddFileToMediaList(string fileName)
        {
            try
            {
                var isCompressionNeeded = await IsCompressionNeeded(fileName);
            
                if (!isCompressionNeeded)
                {
                    FileUpload fileToUpload = new FileUpload(fileName);
                
                    MediaItems.Add(fileToUpload);
                    // The per-file flags are updated before the total check, and each check may
                    // show the same size-exceeded alert, so one add can raise two alerts.
                    SetFileSizeRelatedProperties();
                    SetTotalUploadSizeRelatedProperties();
                }
            }
            catch (Exception e)
            {
                _errorService.CreateNewErrorExceptionSll(e, LllPrepend.HelpCenterNewMsgVm + nameof(AddFileToMediaList));
            }
        }

        /// <summary>
        /// Sums FileSize over every item. For example, sizes 4 and 7 total 11, which is above 10,
        /// so the alert shows and every item is flagged; a total of exactly 10 clears all flags.
        /// </summary>
        private async void SetTotalUploadSizeRelatedProperties()
        {
            var isCompressionNeeded = MediaItems.Sum(_ => _.FileSize) > MAX_IMG_FILE_SIZE;
            
            if (!isCompressionNeeded)
            {
                // ToList copies the collection, so the flags are set over a snapshot.
                MediaItems.ToList().ForEach(_ => _.IsUploadSizeExceeded = false);
            }
            else
            {
                await _dialogService.ShowAlertAsync(Localization.Resources.GeneralContent.File_size_exceeded);
                MediaItems.ToList().ForEach(_ => _.IsUploadSizeExceeded = true);
            }
        }

        /// <summary>
        /// Shows a single alert if any item exceeds the per-file limit, then sets each item's flag
        /// on its own; for example, sizes 12 and 3 flag only the first item.
        /// </summary>
        private async void SetFileSizeRelatedProperties()
        {
            // Deferred query; it is evaluated over the current MediaItems when the emptiness check
            // runs.
            var fileUploadsToUpdate = MediaItems
                .Where(t =>  t.FileSize > AllowedFileSize)
                .Select(t => t);
            
            if (!fileUploadsToUpdate.IsNullOrEmptyEnumerable())
            {
                await _dialogService.ShowAlertAsync(Localization.Resources.GeneralContent.File_size_exceeded);
                
            }

            MediaItems.ToList().ForEach(t => t.IsFileSizeExceeded = t.FileSize > AllowedFileSize);
        }
        
        /// <summary>
        /// Opens the file in the cache CACHE folder and divides its byte length by 1024 twice. For
        /// example, 15,728,640 bytes gives 15 MB, which is above 10, so the result is true. Any
        /// failure, a missing file included, is logged and returns false.
        /// </summary>
        private async Task<bool> IsCompressionNeeded(string fileName)
        {
            try
            {
                var path = Path.Combine(FileSystem.CacheDirectory, "CACHE");

                using var stream = File.OpenRead(Path.Combine(path, fileName));

                var sizeInMb = (stream.Length / 1024f) / 1024f;

                return (sizeInMb > AllowedFileSize);
            }
            catch (Exception e)
            {
                _errorService.CreateNewErrorExceptionSll(e, LllPrepend.HelpCenterNewMsgVm + nameof(IsCompressionNeeded));
                return false;
            }
        }
        
        /// <summary>
        /// Starts UploadFileInternal without waiting and drops its result.
        /// </summary>
        private async void UploadFile(string fileName)
        {
            await UploadFileInternal(fileName);
        }
        
        /// <summary>
        /// Matches names ignoring case through ToUpper. A confirmed replacement removes the old
        /// entry before adding, while declining returns false and keeps it; true is returned once
        /// the add has started, not when it has finished.
        /// </summary>
        private async Task<bool> UploadFileInternal(string fileName)
        {
            try
            {
                var oldFileUpload = MediaItems.FirstOrDefault(t => t.FileName.ToUpper().Equals(fileName.ToUpper()));

                if (oldFileUpload != null)
                {
                    var confirmation = await _dialogService.Confirmation(
                        Localization.Resources.GeneralContent.File_already_exists,
                        Localization.Resources.GeneralContent.YES,
                        Localization.Resources.GeneralContent.NO);
                    
                    if (confirmation == true)
                    {
                        MediaItems.Remove(oldFileUpload);
                    }
                    else
                    {
                        return false;
                    }
                }
                
                AddFileToMediaList(fileName);

                return true;
            }
            catch (Exception ex)
            {
                _errorService.CreateNewErrorExceptionSll(ex, LllPrepend.HelpCenterNewMsgVm + nameof(UploadFile));
                return false;
            }
        }

        /// <summary>
        /// The pattern returns early on null. After removal both size checks run again, so all
        /// flags clear once the total is back within the limit.
        /// </summary>
        private void RemoveAttachment(FileUpload parameter)
        {
            if (!(parameter is FileUpload fileUpload))
            {
                return;
            }

            MediaItems.Remove(fileUpload);
            SetFileSizeRelatedProperties();
            SetTotalUploadSizeRelatedProperties();
        }
        
        private async void SubmitHelpMessage(object parameters)
        {
            // Declared outside the try so that finally can dispose every opened stream on each
            // path, including early returns and exceptions.
            var streamsToDispose = new List<FileStream>();
            try
            {
                await _loadingService.ShowAsync();
                var attachments = new List<IFormFile>();
                
                CreateCaseRequest createCaseRequest = new CreateCaseRequest();

                // The user id is fetched before the rest of the request is filled in.
                createCaseRequest.UserId = await _udbMessageCenterService.GetUserId();
                                
                createCaseRequest.Subject = _category;
                createCaseRequest.Description = Message;
                createCaseRequest.Category = MessageCenterConstants.HelpRequest;
                // Any platform other than Android gets the iOS flow value.
                createCaseRequest.Flow = _resourceManager.Platform == DevicePlatform.Android
                    ? MessageCenterConstants.MobileAndroidHelpCenterFlow
                    : MessageCenterConstants.MobileIosHelpCenterFlow;
                // High priority only when the category equals SecureMessaging; a null category
                // falls to false through ?? and gives Normal.
                createCaseRequest.Priority = _category?.Equals(MessageCenterConstants.SecureMessaging) ?? false
                    ? MessageCenterConstants.High
                    : MessageCenterConstants.Normal;

                foreach (var media in MediaItems)
                {
                    // Each FormFile wraps its whole stream from offset 0 under the form field
                    // "Attachments"; the stream is opened by FileName, but the sent file name is
                    // taken from FilePath.
                    var stream = File.OpenRead($"{FileSystem.CacheDirectory}/CACHE/{media.FileName}");
                    attachments.Add(new FormFile(stream, 0, stream.Length, "Attachments", Path.GetFileName(media.FilePath)));
                    streamsToDispose.Add(stream);
                }
                
                
                // Separates two service exceptions from the general catch. A session-ended
                // exception is swallowed and leaves the page unchanged; a duplicate case reports a
                // non-blocking error and shows an alert.
                try
                {
                    var response = await _udbMessageCenterService.CreateCase(createCaseRequest, attachments);

                    // The async disposals are started without being awaited; finally also calls
                    // Dispose on each stream, which a FileStream allows more than once.
                    streamsToDispose.ForEach(async t => await t.DisposeAsync());
                    
                    // A false result clears the attachments and message text and keeps the page
                    // open; finally still hides the loader.
                    if (!response)
                    {
                        MediaItems = new ObservableCollection<FileUpload>();
                        Message = null;
                        
                        return;
                    }
                    
                    // On success, marks the case as created and refreshes the user together with
                    // the case list before popping; the pop is not awaited.
                    _udbMessageCenterService.CaseCreated = true;
                    _udbMessageCenterService.FlushUserWithGetCases();
                    _navigationService.PopAsync();
                }
                catch (InformSessionEndedException)
                {
                }
                catch (DuplicateCaseException dupEx)
                {
                    // Built with an empty status value, this screen's name and "MessageCenter" as
                    // the endpoint for the application's non-blocking error handler.
                    var error = new UdbErrorMessage
                    {
                        Message = "Error",
                        ExceptionType = LlExceptionType.Error,
                        ErrorCode = LlErrorCode.ErrorUnknown,
                        ExceptionProperties = new List<KeyValuePair<string, string>>
                        {
                            new KeyValuePair<string, string>(UdbErrorCodes.StatusKey, ""),
                            new KeyValuePair<string, string>(ExceptionMessagesConstants.Logger.LLConstants.ParamScreenName, HttpMessageConstants.Logger.ScreenNamesConstants.MessageCenterNewMessageScreen),
                            new KeyValuePair<string, string>(UdbErrorCodes.Endpoint, "MessageCenter")
                        }
                    };

                    App.Instance.OnNonBlockingExceptionContainingMessage(error);
                    // Attachments are cleared before the alert. The alert's callback marks the
                    // case as created, flushes the user without fetching cases, and pops the page.
                    MediaItems = new ObservableCollection<FileUpload>();
                    
                    await _dialogService.ShowAlertAsync(Localization.Resources.GeneralContent.Case_exists,
                        Localization.Resources.GeneralContent.OK, async () =>
                        {
                            _udbMessageCenterService.CaseCreated = true;
                            _udbMessageCenterService.FlushUser();
                            await _navigationService.PopAsync();
                        });
                }
                
                
            }
            catch (Exception e)
            {
                // Any other failure is logged and the attachments are cleared, while the message
                // text is kept.
                _errorService.CreateNewErrorExceptionSll(e, LllPrepend.HelpCenterNewMsgVm + nameof(SubmitHelpMessage));
                MediaItems = new ObservableCollection<FileUpload>();
            }
            finally
            {
                // Runs after every outcome, closing each opened stream and then hiding the loading
                // indicator.
                streamsToDispose.ForEach(t => t.Dispose());
                await _loadingService.HideAsync();
            }
        }
    }
}
