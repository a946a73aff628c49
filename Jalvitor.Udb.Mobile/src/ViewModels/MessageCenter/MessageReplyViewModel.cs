/*
 * A view model for a reply page that collects message text and file attachments for one
 * message-center case and sends them through the message-center API handler. Navigation query
 * values put the case number and department into SelectedMessage. Attachments come from the camera
 * page or the file picker and sit in MediaItems as paths on disk; those paths are opened as
 * streams at send time and deleted from disk when the entry is removed. Sending runs off the UI
 * thread behind a loading indicator, then pops the page and broadcasts a MessagingCenter notice on
 * success. Keyboard visibility is tracked only between OnAppearing and OnDisappearing, and on iOS
 * the editor height follows the editor's focus.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Interfaces.Platform;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.FileUploader;
using Jalvitor.Udb.Mobile.Core.Models.Messages;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.MessageCenter;
using Jalvitor.Udb.Mobile.Core.Utilities.Events;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Microsoft.AspNetCore.Http;
using Jalvitor.Udb.Models.MessageCenter;
using Newtonsoft.Json;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.MessageCenter
{
    public sealed partial class MessageReplyViewModel : BaseViewModel, IQueryAttributable
    {
        public const int AllowedFileSize = 10;

        public const uint MAX_IMG_FILE_SIZE = 10;

        private readonly INavigationService _navigationService;
        private readonly IDialogService _dialogService;
        private readonly IToastService _toastService;
        private readonly ILoadingService _loadingService;
        private readonly IMainThreadService _mainThreadService;
        private readonly IErrorService _errorService;
        private readonly IResourceManager _resourceManager;
        private readonly IMessageCenterApiHandler _messageCenterApiHandler;
        private readonly IKeyboardService _keyboardService;
        private readonly IAttachmentOptionsHelper _attachmentOptionsHelper;

        private MessageCenterCaseParams _selectedMessage;

        private ObservableCollection<FileUpload> _mediaItems;

        private string _message;

        private string _messageReplyMaxCharError;

        private bool _messageReplyMaxCharErrorGridIsVisible;

        private bool _isAttchmentEnabled = true;

        private bool _isSendEnabled;

        private bool _isKeyboardVisible;

        /// <summary>
        /// On iOS the starting value is the page-sheet height, the same value the unfocus command
        /// sets, so an unfocused editor always has that height there; other platforms keep the page
        /// height because the focus commands do nothing off iOS.
        /// </summary>
        private string _editorHeightRequest = DeviceInfo.Platform == DevicePlatform.iOS
            ? Constants.PageSheetEditorHeight
            : Constants.PageEditorHeight;

        /// <summary>
        /// Holds the case number and department read from the navigation query; CaseNumber is
        /// copied into the outgoing reply in SendCommandFunction.
        /// </summary>
        public MessageCenterCaseParams SelectedMessage
        {
            get => _selectedMessage;

            set => Set(ref _selectedMessage, value);
        }

        /// <summary>
        /// Each entry's FilePath names a file on disk that is opened when sending and deleted when
        /// the entry is removed or the toast flag arrives in the query.
        /// </summary>
        public ObservableCollection<FileUpload> MediaItems
        {
            get => _mediaItems;

            set => Set(ref _mediaItems, value);
        }

        public string Message
        {
            get => _message;
            set => Set(ref _message, value);
        }

        public string MessageReplyMaxCharError
        {
            get => _messageReplyMaxCharError;

            set => Set(ref _messageReplyMaxCharError, value);
        }

        public bool MessageReplyMaxCharErrorGridIsVisible
        {
            get => _messageReplyMaxCharErrorGridIsVisible;

            set => Set(ref _messageReplyMaxCharErrorGridIsVisible, value);
        }

        public string EditorHeightRequest
        {
            get => _editorHeightRequest;

            set => Set(ref _editorHeightRequest, value);
        }

        /// <summary>
        /// Starts true while IsSendEnabled starts false; SetTotalUploadSizeRelatedProperties later
        /// sets the two as opposites.
        /// </summary>
        public bool IsAttachmentEnabled
        {
            get => _isAttchmentEnabled;

            set => Set(ref _isAttchmentEnabled, value);
        }

        public bool IsSendEnabled
        {
            get => _isSendEnabled;

            set => Set(ref _isSendEnabled, value);
        }

        /// <summary>
        /// Changes only while the page is showing, since the keyboard handler is attached in
        /// OnAppearing and detached in OnDisappearing.
        /// </summary>
        public bool IsKeyboardVisible
        {
            get => _isKeyboardVisible;
            set => Set(ref _isKeyboardVisible, value);
        }

        public ICommand NavigationCommand { get; set; }

        public ICommand AttachCommand { get; set; }

        public ICommand SendCommand { get; set; }

        public ICommand DeleteAttachmentCommand { get; set; }

        public ICommand MessageReplyPageMessageBodyTextFocusedCommand { get; set; }

        public ICommand MessageReplyPageMessageBodyTextUnFocusedCommand { get; set; }

        public MessageReplyViewModel(INavigationService navigationService,
                                     IDialogService dialogService,
                                     IToastService toastService,
                                     IMessageCenterApiHandler messageCenterApiHandler,
                                     ILoadingService loadingService,
                                     IMainThreadService mainThreadService,
                                     IErrorService errorService,
                                     IKeyboardService keyboardService,
                                     IResourceManager resourceManager,
                                     IAttachmentOptionsHelper attachmentOptionsHelper)
        {
            _navigationService = navigationService;
            _dialogService = dialogService;
            _toastService = toastService;
            _loadingService = loadingService;
            _mainThreadService = mainThreadService;
            _errorService = errorService;
            _messageCenterApiHandler = messageCenterApiHandler;

            // MediaItems starts empty, so ApplyQueryAttributes sees a count of zero until a file
            // is added.
            _mediaItems = new ObservableCollection<FileUpload>();
            MediaItems = new ObservableCollection<FileUpload>();
            _keyboardService = keyboardService;

            _resourceManager = resourceManager;

            // Created here so ApplyQueryAttributes can assign CaseNumber and Department without a
            // null check.
            SelectedMessage = new();
            _attachmentOptionsHelper = attachmentOptionsHelper;
        }

        /// <summary>
        /// Binds each command to its handler; SendCommand goes through SendCommandAsync, which
        /// moves the work onto a thread-pool thread.
        /// </summary>
        public override void InitializeCommands()
        {
            base.InitializeCommands();
            NavigationCommand = new Command(CloseCommandAsync);
            DeleteAttachmentCommand = new Command<FileUpload>(DeleteAttachmentCommandAsync);
            AttachCommand = new Command(AttachCommandAsync);
            SendCommand = new Command(SendCommandAsync);

            MessageReplyPageMessageBodyTextFocusedCommand = new Command(MessageReplyPageMessageBodyTextFocusedCommandAsync);
            MessageReplyPageMessageBodyTextUnFocusedCommand = new Command(MessageReplyPageMessageBodyTextUnFocusedCommandAsync);
        }

        public override void OnAppearing()
        {
            base.OnAppearing();
            // Pairing this with the removal in OnDisappearing keeps one handler attached per
            // visible period and stops updates while the page is hidden.
            _keyboardService.KeyboardChanged += KeyboardService_KeyboardChanged;
        }

        public override void OnDisappearing()
        {
            base.OnDisappearing();
            _keyboardService.KeyboardChanged -= KeyboardService_KeyboardChanged;
        }

        /// <summary>
        /// Has no awaits, so it runs to completion synchronously; attachment cleanup runs before
        /// the case values are read, and the close check uses both results.
        /// </summary>
        public async void ApplyQueryAttributes(IDictionary<string, string> query)
        {

            // The presence of this key alone triggers deletion of every attached file from disk;
            // its value is ignored. The MediaItems entries are removed from the list as well.
            var isToastupdated = query.TryGetValue(Constants.NavigationParams.IsToastupdated, out string updated);
            if (isToastupdated)
            {
                foreach (var item in MediaItems)
                {
                    File.Delete(item.FilePath);
                }
                MediaItems.Clear();
            }

            // Converting to int and back normalizes the value, for example "007" is stored as "7".
            var caseNumber = query.TryGetValue(nameof(SelectedMessage.CaseNumber), out string caseNumberParameterValue);
            if (caseNumber) SelectedMessage.CaseNumber = Convert.ToInt32(caseNumberParameterValue).ToString();

            var department = query.TryGetValue(nameof(SelectedMessage.Department), out string departmentParameterValue);
            if (department) SelectedMessage.Department = departmentParameterValue;

            // A case number that is null converts to 0, as does "0"; with no attachments either,
            // the page asks at once whether to close.
            if (Convert.ToInt32(SelectedMessage.CaseNumber) == 0 && MediaItems.Count == 0)
            {
                CloseCommandAsync();
            }
        }
        /// <summary>
        /// Pops the page only when the user picks the yes option; both button labels and the
        /// question come from resource keys.
        /// </summary>
        public async void CloseCommandAsync()
        {
            var closeQuestionText = _resourceManager.GetResourceValue("MessageCenter-Reply-Page-Close-Question");
            var yes = _resourceManager.GetResourceValue("Common-Yes");
            var no = _resourceManager.GetResourceValue("Common-No");

            var confirmation = await _dialogService.ShowAlertAsync(closeQuestionText, yes, no);

            if (confirmation)
            {
                await _navigationService.PopAsync();
            }
        }

        /// <summary>
        /// The chosen option is compared by string equality against the localized labels, so a
        /// cancelled sheet or any other result does nothing.
        /// </summary>
        public async void AttachCommandAsync()
        {
            Vibration.Vibrate(50);

            var question = _resourceManager.GetResourceValue("MessageCenter-Reply-Page-Attach-Question");
            var cameraOption = _resourceManager.GetResourceValue("MessageCenter-Reply-Page-CameraOption");
            var attachmentOption = _resourceManager.GetResourceValue("MessageCenter-Reply-Page-AttachmentOption");
            var result = await _dialogService.ShowActionSheetAsync(question, cameraOption,
                                                       attachmentOption);
            if (result == cameraOption)
            {
                // The camera page receives CameraOptionEnum.MESSAGE under a key equal to its own
                // page name.
                await _navigationService.PushAsync(Constants.Pages.MessageCenter.CameraNativePage,
                new Dictionary<string, object>()
                {
                    {
                        Constants.Pages.MessageCenter.CameraNativePage,
                        CameraOptionEnum.MESSAGE
                    }
                });
            }
            else if (result == attachmentOption)
            {
                // PickAsync returns null when the user cancels, which skips the upload.
                var pickedFile = await FilePicker.PickAsync();
                if (pickedFile != null)
                {
                    // Not awaited because UploadFile is async void; its errors go to the error
                    // service inside it.
                    UploadFile(pickedFile.FullPath);
                }
            }
        }

        public void SendCommandAsync()
        {
            // The lambda returns void, so Task.Run takes it as an Action and its task ends at the
            // first await inside SendCommandFunction; errors are handled within that method, not
            // through this task.
            _ = Task.Run(() => SendCommandFunction());
        }

        /// <summary>
        /// Reply success requires both the handler's return value and messageReply.Success; the
        /// toast shows messageReply.Message as it stands after the call. The stream list lives
        /// outside the try so the finally block closes every opened stream on each path.
        /// </summary>
        public async void SendCommandFunction()
        {
            _loadingService.Show();
            var fileStream = new List<FileStream>();
            try
            {
                var totalFileUploadSize = MessageReplyViewModel.AllowedFileSize;
                var formFile = new List<IFormFile>();
                MessageReply messageReply = new();
                messageReply.CaseNumber = SelectedMessage.CaseNumber;
                messageReply.Message = Message;

                if (MediaItems.Any())
                {
                    foreach (var item in MediaItems)
                    {
                        // If a path cannot be opened, the exception jumps to the catch below, and
                        // the streams opened before it are still closed in finally.
                        var stream = File.OpenRead(item.FilePath);
                        fileStream.Add(stream);
                    }
                }

                var addReply = await _messageCenterApiHandler.ResponseToCase(messageReply, fileStream);
                if (addReply && messageReply.Success)
                {
                    foreach (var item in fileStream)
                    {
                        item.Close();
                    }

                    await _navigationService.PopAsync();
                    _toastService.Show(messageReply.Message);
                    // The notice and the hiding of the loading indicator run on the main thread,
                    // so the indicator stays up until after the pop and the toast.
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        MessagingCenter.Send<string>(Constants.NavigationParams.MessageReplyComponentsToggled, Constants.NavigationParams.ComponentsToggled);
                        _loadingService.Hide();
                    });
                }
                else
                {
                    // The indicator is hidden before the error is shown, and the page stays open
                    // with its text and attachments intact.
                    _loadingService.Hide();
                    await _errorService.ShowErrorAsync(new Exception(_resourceManager.GetResourceValue("Common-Message-OperationNotSucceededWarning")));
                    return;
                }
            }
            catch (Exception exception)
            {
                _loadingService.Hide();
                await _errorService.ShowErrorAsync(exception);
            }
            finally
            {
                foreach (var item in fileStream)
                {
                    item.Close();
                }
            }
        }

        /// <summary>
        /// The null guard covers a binding that passes no item; the entry leaves the list before
        /// its file is deleted, then the enabled flags are recomputed without being awaited.
        /// </summary>
        public void DeleteAttachmentCommandAsync(FileUpload fileUpload)
        {
            if (fileUpload is null) return;

            MediaItems.Remove(fileUpload);
            File.Delete(fileUpload.FilePath);
            SetTotalUploadSizeRelatedProperties();
        }

        /// <summary>
        /// iOS only: focus grows the editor to the maximum height, and the unfocus command below
        /// restores the page-sheet height.
        /// </summary>
        public void MessageReplyPageMessageBodyTextFocusedCommandAsync()
        {
            if (DeviceInfo.Platform == DevicePlatform.iOS)
            {
                EditorHeightRequest = Constants.PageMaxiumEditorHeight;
            }
        }

        public void MessageReplyPageMessageBodyTextUnFocusedCommandAsync()
        {
            if (DeviceInfo.Platform == DevicePlatform.iOS)
            {
                EditorHeightRequest = Constants.PageSheetEditorHeight;
            }
        }

        private void KeyboardService_KeyboardChanged(object sender, KeyboardEventArgs e)
        {
            IsKeyboardVisible = e.IsVisible;
        }

        /// <summary>
        /// Fills the resource format with the current length, counting a null Message as 0; the
        /// error grid shows from 4000 characters, so 3999 hides it and 4000 shows it, and a null
        /// Message compares as false.
        /// </summary>
        private void MessageTextChangeAsync()
        {
            var maxCharErrorFormat = _resourceManager.GetResourceValue("MessageCenter-NewMessage-Page-NewMessageMessageMaxCharError");

            MessageReplyMaxCharError = string.Format(maxCharErrorFormat, Message?.Length ?? 0);

            MessageReplyMaxCharErrorGridIsVisible = (Message?.Length >= 4000);
        }

        /// <summary>
        /// Three checks run in order and the first failure stops the upload; only the size check
        /// shows a toast here.
        /// </summary>
        private async void UploadFile(string fileName)
        {
            try
            {
                var isFileInRightSize = await TryGetCurrentFileSize(fileName);
                if (isFileInRightSize is false)
                {
                    _dialogService.ShowToast(_resourceManager.GetResourceValue("MessageCenter-Message-AttachFileError"),
                                             toastTypeEnum: ToastTypeEnum.Negative);
                    return;
                }

                var shouldAttach = await TotalFileSizeShouldAttachAsync();
                if (shouldAttach is false)
                {
                    return;
                }

                var fileUploadResult = await TryAddFileToMediaList(fileName);
                if (fileUploadResult is false)
                {
                    return;
                }

                // Recomputed only after the file is in the list, so the flags reflect the new
                // attachment.
                SetTotalUploadSizeRelatedProperties();

                // Interpolation turns a null Message into an empty string and assigns the text
                // back through the setter.
                Message = $"{Message}";
            }
            catch (Exception ex)
            {
                await _errorService.ShowErrorAsync(ex);
            }
        }

        /// <summary>
        /// Runs the total-size check, ignores its result and sends any exception to the error
        /// service, since an async void method cannot pass it to a caller.
        /// </summary>
        private async void SetFileSizeRelatedProperties()
        {
            try
            {
                await TotalFileSizeShouldAttachAsync();
            }
            catch (Exception ex)
            {
                await _errorService.ShowErrorAsync(ex);
            }
        }

        /// <summary>
        /// The two flags end up opposite: a check result of true enables attaching and disables
        /// sending, and false does the reverse.
        /// </summary>
        private async void SetTotalUploadSizeRelatedProperties()
        {
            try
            {
                IsAttachmentEnabled = await TotalFileSizeShouldAttachAsync();

                IsSendEnabled = !IsAttachmentEnabled;
            }
            catch (Exception ex)
            {
                await _errorService.ShowErrorAsync(ex);
            }
        }

        /// <summary>
        /// Opens the file only to read its length; FileName and FilePath both hold the full path,
        /// and await using closes the stream once the entry is added.
        /// </summary>
        private async void AddFileToMediaList(string fileName)
        {
            try
            {
                await using FileStream stream = File.OpenRead(fileName);
                // The float cast comes before the division so fractions survive, for example
                // 1,572,864 bytes gives 1.5 MB.
                var sizeInMb = (float)stream.Length / 1024 / 1024;

                FileUpload fileUpload = new FileUpload()
                {
                    FileName = fileName,
                    FileSize = sizeInMb,
                    FilePath = fileName
                };
                MediaItems.Add(fileUpload);
            }
            catch (Exception ex)
            {
                await _errorService.ShowErrorAsync(ex);
            }
        }
    }
}
