/*
 * A file uploader control built on a Grid shows a status icon, a title and a message over a list
 * of uploaded files. Bindable properties carry its settings, and change handlers copy the title,
 * message and main-container id into named child views. When the file collection changes,
 * FileUploadedListCollectionChanged derives the icon and EnableUpload from the file count, then
 * raises UploadedItemsChanged, then turns selection off or restores it, keeping the earlier mode
 * in _previousSelectionMode. DeleteFile removes a file by id and reports the index it held through
 * DeleteSuccessCommand.
 */
using Jalvitor.Udb.Mobile.Core.Models.FileUploader;
using Jalvitor.Udb.Mobile.Core.Utilities;
using JalvitorBaseVm.Core.EnumContants;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.FileUploader
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class JalvitorFileUploader : Grid
    {
        #region Properties
        /// <summary>
        /// MainIcon has no change handler, so nothing in this class pushes it into a child view.
        /// </summary>
        public static readonly BindableProperty MainIconProperty = BindableProperty.Create(nameof(MainIcon), typeof(ImageSource), typeof(JalvitorFileUploader), null);
        /// <summary>
        /// TitleText and MessageText each have a handler that copies a non-null value into its
        /// label. Setting either to null leaves the label showing its previous text.
        /// </summary>
        public static readonly BindableProperty TitleTextProperty = BindableProperty.Create(nameof(TitleText), typeof(string), typeof(JalvitorFileUploader), null, propertyChanged: TitleTextChanged);
        public static readonly BindableProperty MessageTextProperty = BindableProperty.Create(nameof(MessageText), typeof(string), typeof(JalvitorFileUploader), null, propertyChanged: MessageTextChanged);
        /// <summary>
        /// A default of 0 applies to both MaxFiles and MaxFileSize.
        /// </summary>
        public static readonly BindableProperty MaxFilesProperty = BindableProperty.Create(nameof(MaxFiles), typeof(int), typeof(JalvitorFileUploader), 0);
        public static readonly BindableProperty MaxFileSizeProperty = BindableProperty.Create(nameof(MaxFileSize), typeof(int), typeof(JalvitorFileUploader), 0);
        public static readonly BindableProperty MaxFileSizeErrorMessageProperty = BindableProperty.Create(nameof(MaxFileSizeErrorMessage), typeof(string), typeof(JalvitorFileUploader), null);
        /// <summary>
        /// IsLoading starts as false and has no change handler in this class.
        /// </summary>
        public static readonly BindableProperty IsLoadingProperty = BindableProperty.Create(nameof(IsLoading), typeof(bool), typeof(JalvitorFileUploader), false);
        /// <summary>
        /// The change handler returns early on null. DeleteFile and
        /// FileUploadedListCollectionChanged both read this list directly, so they need it set
        /// first.
        /// </summary>
        public static readonly BindableProperty FileUploadedListProperty = BindableProperty.Create(nameof(FileUploadedList), typeof(ObservableCollection<FileUpload>), typeof(JalvitorFileUploader), null, propertyChanged: OnFileUploadedListChanged);
        /// <summary>
        /// DeleteSuccessCommand is executed with an int position as its parameter, not a FileUpload
        /// or an id.
        /// </summary>
        public static readonly BindableProperty DeleteSuccessCommandProperty = BindableProperty.Create(nameof(DeleteSuccessCommand), typeof(ICommand), typeof(JalvitorFileUploader), null);
        public static readonly BindableProperty HasErrorCommandProperty = BindableProperty.Create(nameof(HasErrorCommand), typeof(ICommand), typeof(JalvitorFileUploader), null);
        /// <summary>
        /// The accepted formats are kept as separate string arrays for Android and iOS, and both
        /// default to null.
        /// </summary>
        public static readonly BindableProperty SupportsFormatAndroidProperty = BindableProperty.Create(nameof(SupportsFormatAndroid), typeof(string[]), typeof(JalvitorFileUploader), null);
        public static readonly BindableProperty SupportsFormatiOSProperty = BindableProperty.Create(nameof(SupportsFormatiOS), typeof(string[]), typeof(JalvitorFileUploader), null);
        /// <summary>
        /// The three Thickness properties default to zero on every side.
        /// </summary>
        public static readonly BindableProperty MainIconMarginProperty = BindableProperty.Create(nameof(MainIconMargin), typeof(Thickness), typeof(JalvitorFileUploader), default(Thickness));
        public static readonly BindableProperty TitleTextMarginProperty = BindableProperty.Create(nameof(TitleTextMargin), typeof(Thickness), typeof(JalvitorFileUploader), default(Thickness));
        public static readonly BindableProperty TitleTextPaddingProperty = BindableProperty.Create(nameof(TitleTextPadding), typeof(Thickness), typeof(JalvitorFileUploader), default(Thickness));
        public static readonly BindableProperty TitleTextAutomationIdProperty = BindableProperty.Create(nameof(TitleTextAutomationId), typeof(string), typeof(JalvitorFileUploader), null);
        public static readonly BindableProperty MessageTextAutomationIdProperty = BindableProperty.Create(nameof(MessageTextAutomationId), typeof(string), typeof(JalvitorFileUploader), null);
        public static readonly BindableProperty UploadAreaAutomationIdProperty = BindableProperty.Create(nameof(UploadAreaAutomationId), typeof(string), typeof(JalvitorFileUploader), null);
        public static readonly BindableProperty FileListStackAutomationIdProperty = BindableProperty.Create(nameof(FileListStackAutomationId), typeof(string), typeof(JalvitorFileUploader), null);
        /// <summary>
        /// Setting ADAMainContainer copies its value straight into the main container's
        /// AutomationId.
        /// </summary>
        public static readonly BindableProperty ADAMainContainerProperty = BindableProperty.Create(nameof(ADAMainContainer), typeof(string), typeof(JalvitorFileUploader), null, propertyChanged: (bindable, oldValue, newValue) => ((JalvitorFileUploader)bindable).UpdateADAMainContainer());

        public ImageSource MainIcon { get { return (ImageSource)GetValue(MainIconProperty); } set { SetValue(MainIconProperty, value); } }
        public string TitleText { get { return (string)GetValue(TitleTextProperty); } set { SetValue(TitleTextProperty, value); } }
        public string MessageText { get { return (string)GetValue(MessageTextProperty); } set { SetValue(MessageTextProperty, value); } }
        public int MaxFiles { get { return (int)GetValue(MaxFilesProperty); } set { SetValue(MaxFilesProperty, value); } }
        public int MaxFileSize { get { return (int)GetValue(MaxFileSizeProperty); } set { SetValue(MaxFileSizeProperty, value); } }
        public string MaxFileSizeErrorMessage { get { return (string)GetValue(MaxFileSizeErrorMessageProperty); } set { SetValue(MaxFileSizeErrorMessageProperty, value); } }
        public bool IsLoading { get { return (bool)GetValue(IsLoadingProperty); } set { SetValue(IsLoadingProperty, value); } }
        public ObservableCollection<FileUpload> FileUploadedList { get { return (ObservableCollection<FileUpload>)GetValue(FileUploadedListProperty); } set { SetValue(FileUploadedListProperty, value); } }
        public ICommand DeleteSuccessCommand { get { return (ICommand)GetValue(DeleteSuccessCommandProperty); } set { SetValue(DeleteSuccessCommandProperty, value); } }
        public ICommand HasErrorCommand { get { return (ICommand)GetValue(HasErrorCommandProperty); } set { SetValue(HasErrorCommandProperty, value); } }
        public string[] SupportsFormatAndroid { get { return (string[])GetValue(SupportsFormatAndroidProperty); } set { SetValue(SupportsFormatAndroidProperty, value); } }
        public string[] SupportsFormatiOS { get { return (string[])GetValue(SupportsFormatiOSProperty); } set { SetValue(SupportsFormatiOSProperty, value); } }
        /// <summary>
        /// EnableUpload is a plain property. Changing it raises no property-change notification, so
        /// bindings do not see updates.
        /// </summary>
        public bool EnableUpload { get; private set; }
        /// <summary>
        /// UpdateStatusIcon computes this field first and then copies it into EnableUpload, so
        /// after each call the two hold the same value.
        /// </summary>
        private bool _enableUpload;
        /// <summary>
        /// This stays null until the list first empties while selection is on. It is not cleared
        /// after a restore, so each later non-empty change restores the same saved mode.
        /// </summary>
        private SelectionMode? _previousSelectionMode;
        public Thickness MainIconMargin { get { return (Thickness)GetValue(MainIconMarginProperty); } set { SetValue(MainIconMarginProperty, value); } }
        public Thickness TitleTextMargin { get { return (Thickness)GetValue(TitleTextMarginProperty); } set { SetValue(TitleTextMarginProperty, value); } }
        public Thickness TitleTextPadding { get { return (Thickness)GetValue(TitleTextPaddingProperty); } set { SetValue(TitleTextPaddingProperty, value); } }
        public string TitleTextAutomationId { get { return (string)GetValue(TitleTextAutomationIdProperty); } set { SetValue(TitleTextAutomationIdProperty, value); } }
        public string MessageTextAutomationId { get { return (string)GetValue(MessageTextAutomationIdProperty); } set { SetValue(MessageTextAutomationIdProperty, value); } }
        public string UploadAreaAutomationId { get { return (string)GetValue(UploadAreaAutomationIdProperty); } set { SetValue(UploadAreaAutomationIdProperty, value); } }
        public string FileListStackAutomationId { get { return (string)GetValue(FileListStackAutomationIdProperty); } set { SetValue(FileListStackAutomationIdProperty, value); } }

        /// <summary>
        /// Raised with the control as sender and an empty EventArgs. By then the status icon and
        /// EnableUpload already reflect the new count.
        /// </summary>
        public event EventHandler UploadedItemsChanged;
        public string ADAMainContainer { get => (string)GetValue(ADAMainContainerProperty); set => SetValue(ADAMainContainerProperty, value); }
        #endregion

        #region Constructors
        public JalvitorFileUploader()
        {
            // Creates the named child views (ImageStatus, TitleTextLabel, MessageFormatLabel,
            // FileUploaderCollectionView, UploadMainContainer) that the handlers below write to.
            InitializeComponent();
        }
        #endregion

        #region Events and Methods
        /// <summary>
        /// Example: with ids [4, 7, 9], DeleteFile(7) finds the file at index 1, removes it to
        /// leave [4, 9], and then runs DeleteSuccessCommand with 1. If several files share an id,
        /// only the first one is removed.
        /// </summary>
        private void DeleteFile(int _id)
        {
            // An id that is not in the list throws. Deleting from an empty list therefore fails
            // rather than doing nothing.
            var _file = FileUploadedList.FirstOrDefault(p => p.Id == _id) ?? throw new Exception("File not found on list!");
            var _fileIndex = FileUploadedList.IndexOf(_file);
            // IndexOf searches by equality, and this guard keeps RemoveAt from being called with
            // -1.
            if (_fileIndex >= 0)
                FileUploadedList.RemoveAt(_fileIndex);

            // The command receives the position the file held before it was removed, not its id.
            DeleteSuccessCommand?.Execute(_fileIndex);
        }
        /// <summary>
        /// The icon and EnableUpload follow the file count. A count of 0 means incomplete and
        /// disabled; 1 or more means complete and enabled.
        /// </summary>
        private void UpdateStatusIcon(int _currentCount)
        {
            // Example: a count of 0 takes this branch and shows the incomplete icon. A count of 3
            // takes the else branch.
            if (_currentCount < 1)
            {
                ImageStatus.Source = FileUploaderIcons.FileLoaderStatusIncomplete;
                _enableUpload = false;
            }
            else
            {
                ImageStatus.Source = FileUploaderIcons.FileLoaderStatusComplete;
                _enableUpload = true;
            }

            // Both branches set the field, so EnableUpload is always assigned here.
            EnableUpload = _enableUpload;
        }
        /// <summary>
        /// Runs from the ADAMainContainer change handler with the property's new value. A null
        /// value is copied as well.
        /// </summary>
        void UpdateADAMainContainer() =>
            UploadMainContainer.AutomationId = ADAMainContainer;
        static void TitleTextChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (newValue == null)
                return;
            var control = (JalvitorFileUploader)bindable;
            control.TitleTextLabel.Text = (string)newValue;
        }

        static void MessageTextChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (newValue == null)
                return;
            var control = (JalvitorFileUploader)bindable;
            control.MessageFormatLabel.Text = (string)newValue;
        }

        static void OnFileUploadedListChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (newValue == null)
                return;

            var control = (JalvitorFileUploader)bindable;

        }

        /// <summary>
        /// The sender must be the uploader itself, because it is cast directly, and
        /// FileUploadedList must not be null.
        /// </summary>
        public void FileUploadedListCollectionChanged(object s, EventArgs e)
        {
            var control = (JalvitorFileUploader)s;

            // The status is rebuilt from the whole count on every notification, not from the
            // change that was made, so adds, removes and clears are all handled the same way.
            control.UpdateStatusIcon(control.FileUploadedList.Count);
            // Listeners are notified after the status icon and EnableUpload have already been
            // updated.
            control.UploadedItemsChanged?.Invoke(control, new EventArgs());

            // When the list becomes empty, selection is switched off. It is switched back to its
            // earlier mode when files are added again.
            if (control.FileUploadedList.Count == 0)
            {
                // The mode is saved only when it is not already None. A second empty notification
                // therefore cannot overwrite the saved mode with None. Example: Single, then
                // empty, saves Single; another empty event keeps Single; adding a file restores
                // Single.
                if (control.FileUploaderCollectionView.SelectionMode != SelectionMode.None)
                    control._previousSelectionMode = control.FileUploaderCollectionView.SelectionMode;
                control.FileUploaderCollectionView.SelectionMode = SelectionMode.None;
            }
            else if (control._previousSelectionMode.HasValue)
            {
                // If the list was never empty while selection was on, nothing is saved and the
                // current mode is left as it is.
                control.FileUploaderCollectionView.SelectionMode = control._previousSelectionMode.Value;
            }
        }
        #endregion

    }
}
