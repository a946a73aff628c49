/*
 * Backs an editing screen for optional wire instructions: incoming navigation query values seed
 * the text, the editing flag and the uploaded-file list, and the text counts as valid only while
 * it is 1 to 140 characters long. Validity is recomputed by a PropertyChanged handler when
 * OptionalSteps changes, and by the delete and upload-changed commands. Back and save both rebuild
 * the note of uploaded file names and then return to the previous page. Each passes the text, the
 * editing flag and the file list serialized as JSON as query values for the receiving page to
 * read.
 */
using Jalvitor.Udb.Mobile.Core;
using System;
using System.ComponentModel;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers; 
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Models.FileUploader;
using System.Collections;
using System.Collections.ObjectModel;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using System.Collections.Generic;
using System.Windows.Input;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Extensions;

namespace Jalvitor.Udb.Mobile.ViewModels.MoveMoney.WireTransfer
{
    public sealed class WireOptionalInstructionsViewModel : BaseViewModel, IQueryAttributable
    {
        #region Private Members

        private readonly INavigationService _navigationService;
        private readonly IToastService _toastService;
        private readonly IDialogService _dialogService;
        private readonly IResourceManager _resourceManager;
        private readonly IErrorService _errorService;

        private string _optionalSteps;
        private bool _isOptionalFocused;
        private bool _isEditing;
        private bool _isFirstTime;
        private bool _isOptionalValid;
        private NavigationBarType _navigationTyoe;

        /// <summary>
        /// Holds at most one summary item and is replaced with a new collection each time
        /// GetNoteItem runs.
        /// </summary>
        private ObservableCollection<FullScreenListItem> _noteItems;

        /// <summary>
        /// Files attached to the instructions; the whole list is replaced from query JSON and sent
        /// back as JSON on back or save.
        /// </summary>
        private ObservableCollection<FileUpload> _FileUploadedList;

        #endregion

        #region Public Properties

        public bool IsEditing { set => SetValue(ref _isEditing, value); get => _isEditing; }
        public ObservableCollection<FileUpload> FileUploadedList { set => SetValue(ref _FileUploadedList, value); get => _FileUploadedList; }
        public string OptionalSteps { set => SetValue(ref _optionalSteps, value); get => _optionalSteps; }
        public bool IsOptionalValid { set => SetValue(ref _isOptionalValid, value); get => _isOptionalValid; }
        public bool IsOptionalFocused { set => SetValue(ref _isOptionalFocused, value); get => _isOptionalFocused; }
        public ObservableCollection<FullScreenListItem> NoteItems { set => SetValue(ref _noteItems, value); get => _noteItems; }
        public NavigationBarType NavigationType { set => SetValue(ref _navigationTyoe, value); get => _navigationTyoe; }

        #endregion

        #region Commands 

        public ICommand DeleteSuccessCommand { set; get; }
        public ICommand HasErrorCommand { set; get; }
        public ICommand BackCommand { set; get; }
        public ICommand SaveCommand { set; get; }
        public ICommand UploadedItemsChanged { set; get; }

        #endregion

        #region Constructor

        /// <summary>
        /// Commands are created before the PropertyChanged subscription; InitializeCommands only
        /// assigns plain auto-properties, which raise no property change, so this order does not
        /// skip any validation.
        /// </summary>
        public WireOptionalInstructionsViewModel(INavigationService navigationService,
                                                  IToastService toastService, IDialogService dialogService,
                                                  IResourceManager resourceManager, IErrorService errorService)
        {
            _navigationService = navigationService;
            _toastService = toastService;
            _dialogService = dialogService;
            _resourceManager = resourceManager;
            _errorService = errorService;

            InitializeCommands();
            PropertyChanged += WireOptionalInstructionsViewModel_PropertyChanged;
        }

        #endregion

        private void WireOptionalInstructionsViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(OptionalSteps):
                    var minLength = 1;
                    var maxLength = 140;
                    // Valid means 1 to 140 characters: a 141-character text or an empty one sets
                    // IsOptionalValid to false, and the null test runs before Length is read so a
                    // null text is rejected without throwing.
                    IsOptionalValid = OptionalSteps != null && OptionalSteps.Length >= minLength & OptionalSteps.Length <= maxLength;
                    break;
                case nameof(_isEditing):
                    SetIsOptionalValid();
                    break;
                default:
                    break;
            }
        }

        #region Public Methods

        public sealed override void InitializeCommands()
        {
            // An argument that is not ErrorPageArguments reaches HandleInternalError as null
            // because of the as cast.
            HasErrorCommand = new Command<object>(param =>
            {
                var pageArgs = param as ErrorPageArguments;
                _errorService.HandleInternalError(this, pageArgs);
            });

            // Re-runs the length check after a delete succeeds.
            DeleteSuccessCommand = new Command(async () =>
            {
                SetIsOptionalValid();
            }
            );
            BackCommand = new Command(async () =>
            {
                // IsEditing is always sent as "true" here whatever the current flag is, and only
                // this path adds "NoBack"; WireReviewDetailViewModel.ApplyQueryAttributes calls
                // RemoveStack whenever that key exists, without reading its value.
                var queryParams = new Dictionary<string, string>
                {
                    { nameof(IsEditing), "true"},
                    { nameof(OptionalSteps), OptionalSteps},
                    { nameof(FileUploadedList), FileUploadedList.ToJsonObject()},
                    { "NoBack","true"},
                };

                // The note list is rebuilt from the current files before the page is left.
                GetNoteItem();
                await _navigationService.GoBackAsync(queryParams);
            });

            SaveCommand = new Command(async () =>
            {
                // IsEditing.ToString() yields "True" or "False"; bool.Parse in
                // ApplyQueryAttributes accepts either casing, so the flag round-trips.
                var queryParams = new Dictionary<string, string>
                {
                    { nameof(IsEditing), IsEditing.ToString() },
                    { nameof(FileUploadedList), FileUploadedList.ToJsonObject()},
                    { nameof(OptionalSteps), OptionalSteps.ToString() }
                };

                GetNoteItem();

                await _navigationService.GoBackAsync(queryParams);
            });

            // Runs the same length check as DeleteSuccessCommand when the uploaded items change.
            UploadedItemsChanged = new Command(() => SetIsOptionalValid());
        }

        /// <summary>
        /// Each key is read only when present, so missing keys leave the current values as they
        /// are. bool.Parse throws FormatException for any value other than true or false in some
        /// casing.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            if (query.ContainsKey("IsFirstTime"))
            {
                _isFirstTime = bool.Parse(query["IsFirstTime"]);
            }
            if (query.ContainsKey(nameof(IsEditing)))
            {
                // Writes the backing field directly instead of going through the IsEditing setter.
                _isEditing = bool.Parse(query["IsEditing"]);
            }
            if (query.ContainsKey(nameof(OptionalSteps)))
            {
                // Assigned through the property setter, so when the setter raises PropertyChanged
                // the handler recomputes IsOptionalValid for the incoming text.
                OptionalSteps = query[nameof(OptionalSteps)];
            }
            if (query.ContainsKey(nameof(FileUploadedList)))
            {
                // The deserialized collection replaces the current one; nothing is merged.
                FileUploadedList = query[nameof(FileUploadedList)].DeserializeString<ObservableCollection<FileUpload>>();
            }
        }

        /// <summary>
        /// A null or empty FileUploadedList leaves NoteItems as a new empty collection. Otherwise
        /// one disabled item carries a header line followed by each FileName on its own line: with
        /// files a.pdf and b.pdf the message is the header, then "a.pdf", then "b.pdf", each ending
        /// in Environment.NewLine.
        /// </summary>
        public void GetNoteItem()
        {
            NoteItems = new ObservableCollection<FullScreenListItem>();

            if (FileUploadedList != null && FileUploadedList.Count > 0)
            {
                var noteMessage = $"Uploaded Optional Instructions {Environment.NewLine}";

                foreach (var item in FileUploadedList)
                {
                    noteMessage += $"{item.FileName}{Environment.NewLine}";
                }

                NoteItems.Add(new FullScreenListItem()
                {
                    Completed = true,
                    Index = 1,
                    IsEnabled = false,
                    Message = noteMessage,
                    ShowCheck = false,
                    ShowIcon = false
                });
            }
        }

        #endregion

        #region Private Impl.

        /// <summary>
        /// Ends with true only when the text length is 1 to 140. For a null text
        /// OptionalSteps?.Length is a null int?, and comparing null with &gt;= gives false, so null
        /// is invalid; "" has length 0 and is invalid too.
        /// </summary>
        private void SetIsOptionalValid()
        {
            var minLength = 1;
            var maxLength = 140;

            if ((!string.IsNullOrEmpty(OptionalSteps) && OptionalSteps.Length == 0) ||
                OptionalSteps?.Length >= minLength && OptionalSteps.Length <= maxLength)
            {
                IsOptionalValid = true;
            }
            else
            {
                IsOptionalValid = false;
            }
        }

        #endregion
    }
}
