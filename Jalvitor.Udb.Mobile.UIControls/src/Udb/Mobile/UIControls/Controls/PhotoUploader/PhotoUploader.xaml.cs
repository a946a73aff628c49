/*
 * Builds the identity-photo upload panel: a header with title, message and icons, a copy area, a
 * progress bar, a delete skeleton, and upload and delete commands. Each public property wraps a
 * bindable property. The constructor makes this control the binding context of the child views.
 * Title, message, copy text, colors, loading state and image presence are pushed into named views
 * by static property-changed callbacks, which skip the update when the target view is missing.
 */
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.PhotoUploader
{
    public sealed partial class PhotoUploader : StackLayout
    {
        #region Bindable Properties
        /// <summary>
        /// Each field is registered under the name of the property that sets it; the change
        /// handlers below push the values into the named views.
        /// </summary>
        public static readonly BindableProperty HeaderTitleProperty =
            BindableProperty.Create(nameof(TitleText), typeof(string), typeof(PhotoUploader), null, propertyChanged: HederTitleChanged);
        /// <summary>
        /// Changes go through IsLoadingChanged, which switches the progress bar between
        /// indeterminate and normal mode.
        /// </summary>
        public static readonly BindableProperty IsLoadingBoolProperty =
            BindableProperty.Create(nameof(IsLoading), typeof(bool), typeof(PhotoUploader), false, propertyChanged: IsLoadingChanged);
        public static readonly BindableProperty IsDeleteSkeletonProperty =
            BindableProperty.Create(nameof(IsDeleteSkeleton), typeof(bool), typeof(PhotoUploader), false);
        /// <summary>
        /// Registered under MiSnapImageSource and given no change handler, so nothing in this file
        /// puts the image into a view; showing it depends on the child views' bindings.
        /// </summary>
        public static readonly BindableProperty TestImagNumberProperty =
            BindableProperty.Create(nameof(MiSnapImageSource), typeof(ImageSource), typeof(PhotoUploader));
        /// <summary>
        /// Reads as FrontId until something sets ImageIdType.
        /// </summary>
        public static readonly BindableProperty ImageIdTypeProperty =
            BindableProperty.Create(nameof(ImageIdType), typeof(ImageIdTypeEnum), typeof(PhotoUploader), ImageIdTypeEnum.FrontId);
        /// <summary>
        /// The property-changed callback does not fire for the default value, so with Color.Default
        /// the title keeps the color its XAML gives it until a different color is set.
        /// </summary>
        public static readonly BindableProperty TitleColorProperty =
            BindableProperty.Create(nameof(TitleColor), typeof(Color), typeof(PhotoUploader), Color.Default, propertyChanged: TitleColorChanged);
        /// <summary>
        /// Default false, and because the callback does not run for the default, BackGround and
        /// StackCopy keep their XAML visibility until HasImage is first set to true.
        /// </summary>
        public static readonly BindableProperty HasImageProperty =
            BindableProperty.Create(nameof(HasImage), typeof(bool), typeof(PhotoUploader), false, propertyChanged: HasImageChanged);
        /// <summary>
        /// The automation ids, icon sources and icon colors have no change handlers, and this file
        /// never applies them to a view, so their effect depends entirely on how the child views
        /// bind to them.
        /// </summary>
        public static readonly BindableProperty HeaderLabelAutomationIdProperty =
            BindableProperty.Create(nameof(HeaderLabelAutomationId), typeof(string), typeof(PhotoUploader));
        public static readonly BindableProperty MessageLabelAutomationIdProperty =
            BindableProperty.Create(nameof(MessageLabelAutomationId), typeof(string), typeof(PhotoUploader));
        public static readonly BindableProperty MessageTextProperty =
            BindableProperty.Create(nameof(MessageText), typeof(string), typeof(PhotoUploader), null, propertyChanged: MessageTextChanged);
        public static readonly BindableProperty HeaderMessageColorProperty =
            BindableProperty.Create(nameof(MessageColor), typeof(Color), typeof(PhotoUploader), Color.Default, propertyChanged: MessageColorChanged);
        public static readonly BindableProperty IconHeaderAutomationIdProperty =
            BindableProperty.Create(nameof(IconHeaderAutomationId), typeof(string), typeof(PhotoUploader));
        public static readonly BindableProperty IconHeaderSourceProperty =
            BindableProperty.Create(nameof(IconHeaderSource), typeof(string), typeof(PhotoUploader));
        public static readonly BindableProperty IconHeaderColorProperty =
            BindableProperty.Create(nameof(IconHeaderColor), typeof(Color), typeof(PhotoUploader), Color.Default);
        public static readonly BindableProperty IconCopyAutomationIdProperty =
            BindableProperty.Create(nameof(IconCopyAutomationId), typeof(string), typeof(PhotoUploader));
        public static readonly BindableProperty IconCopyIconSourceProperty =
            BindableProperty.Create(nameof(IconCopySource), typeof(string), typeof(PhotoUploader));
        public static readonly BindableProperty IconCopyTextProperty =
            BindableProperty.Create(nameof(CopyText), typeof(string), typeof(PhotoUploader), null, propertyChanged: CopyTextChanged);
        public static readonly BindableProperty IconCopyColorProperty =
            BindableProperty.Create(nameof(IconCopyColor), typeof(Color), typeof(PhotoUploader), Color.Default);
        /// <summary>
        /// Handled by StackCopyColorChanged, which writes the color straight into
        /// StackCopy.BackgroundColor.
        /// </summary>
        public static readonly BindableProperty StackCopyColorProperty =
            BindableProperty.Create(nameof(StackCopyBackgroundColor), typeof(Color), typeof(PhotoUploader), Color.Default, propertyChanged: StackCopyColorChanged);
        /// <summary>
        /// The commands are only stored; no code in this file executes them or checks CanExecute.
        /// </summary>
        public static readonly BindableProperty UploadCommandProperty =
            BindableProperty.Create(nameof(UploadCommand), typeof(ICommand), typeof(PhotoUploader));
        public static readonly BindableProperty DeleteCommandProperty =
            BindableProperty.Create(nameof(DeleteCommand), typeof(ICommand), typeof(PhotoUploader));
        #endregion

        /// <summary>
        /// Sealed control for the identity-photo upload panel; its public properties
        /// reach the named child views through bindable properties and static change handlers.
        /// </summary>
        public PhotoUploader()
        {
            // Must run first, because the named child fields assigned below stay null until
            // InitializeComponent creates them.
            InitializeComponent();
            // Each child binds to this control rather than the inherited context, so XAML bindings
            // on these views resolve against the bindable properties declared here.
            HdrMesageLabel.BindingContext = this;
            HdrTitleLabel.BindingContext = this;
            CpyMessageLabel.BindingContext = this;
            HdrIconUpload.BindingContext = this;
            HdrIconCopy.BindingContext = this;
            PhotoDeleteViewSkeleton.BindingContext = this;
            IconFrontId.BindingContext = this;
            PhotoUploaderTitle.BindingContext = this;
            BoddyTitle.BindingContext = this;
            HasImageIcons.BindingContext = this;
            NoImageIcons.BindingContext = this;
        }

        public string TitleText
        {
            get => (string)GetValue(HeaderTitleProperty);
            set => SetValue(HeaderTitleProperty, value);
        }

        public bool IsLoading
        {
            get => (bool)GetValue(IsLoadingBoolProperty);
            set => SetValue(IsLoadingBoolProperty, value);
        }

        /// <summary>
        /// The setter always queues a fade and never compares with the old value, so assigning the
        /// same value again replays the fade toward the same opacity.
        /// </summary>
        public bool IsDeleteSkeleton
        {
            get => (bool)GetValue(IsDeleteSkeletonProperty);
            // The title fades out while the delete skeleton shows and back in when it hides; the
            // 300 ms fade runs on the main thread because animations must.
            set
            {
                SetValue(IsDeleteSkeletonProperty, value);
                // True targets opacity 0, false targets opacity 1; a skeleton shown then hidden
                // fades the title out and then back to full.
                if (value)
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        // Input to the title is disabled only for the length of the fade, then
                        // always re-enabled, whichever direction it ran.
                        PhotoUploaderTitle.IsEnabled = false;
                        await PhotoUploaderTitle.FadeTo(0, 300, Easing.SinInOut);
                        PhotoUploaderTitle.IsEnabled = true;
                    });
                else
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        PhotoUploaderTitle.IsEnabled = false;
                        await PhotoUploaderTitle.FadeTo(1, 300, Easing.SinInOut);
                        PhotoUploaderTitle.IsEnabled = true;
                    });
            }
        }

        /// <summary>
        /// Backed by TestImagNumberProperty; the property and field names differ but refer to the
        /// same stored image.
        /// </summary>
        public ImageSource MiSnapImageSource
        {
            get => (ImageSource)GetValue(TestImagNumberProperty);
            set => SetValue(TestImagNumberProperty, value);
        }

        public ImageIdTypeEnum ImageIdType
        {
            get => (ImageIdTypeEnum)GetValue(ImageIdTypeProperty);
            set => SetValue(ImageIdTypeProperty, value);
        }

        public Color TitleColor
        {
            get => (Color)GetValue(TitleColorProperty);
            set => SetValue(TitleColorProperty, value);
        }

        public bool HasImage
        {
            get => (bool)GetValue(HasImageProperty);
            set => SetValue(HasImageProperty, value);
        }

        /// <summary>
        /// These static texts are shared by every PhotoUploader, so the last instance whose title,
        /// message or copy changed wins.
        /// </summary>
        public static string ReadTitle { private get; set; }

        /// <summary>
        /// Holds the message label text read back after the last MessageText change on any
        /// instance; the getter is private, so only this class reads it.
        /// </summary>
        public static string ReadMessage { private get; set; }

        /// <summary>
        /// Holds the BoddyTitle text read back after the last CopyText change, shared across
        /// instances like ReadTitle.
        /// </summary>
        public static string ReadCopy { private get; set; }

        //Header Title
        public string HeaderLabelAutomationId
        {
            get => (string)GetValue(HeaderLabelAutomationIdProperty);
            set => SetValue(HeaderLabelAutomationIdProperty, value);
        }

        //Header Message
        public string MessageLabelAutomationId
        {
            get => (string)GetValue(MessageLabelAutomationIdProperty);
            set => SetValue(MessageLabelAutomationIdProperty, value);
        }

        /// <summary>
        /// Changes go through MessageTextChanged, which writes HdrMesageLabel.Text and updates
        /// ReadMessage.
        /// </summary>
        public string MessageText
        {
            get => (string)GetValue(MessageTextProperty);
            set => SetValue(MessageTextProperty, value);
        }

        public Color MessageColor
        {
            get => (Color)GetValue(HeaderMessageColorProperty);
            set => SetValue(HeaderMessageColorProperty, value);
        }

        //Icon Header
        public string IconHeaderAutomationId
        {
            get => (string)GetValue(IconHeaderAutomationIdProperty);
            set => SetValue(IconHeaderAutomationIdProperty, value);
        }

        public string IconHeaderSource
        {
            get => (string)GetValue(IconHeaderSourceProperty);
            set => SetValue(IconHeaderSourceProperty, value);
        }

        public Color IconHeaderColor
        {
            get => (Color)GetValue(IconHeaderColorProperty);
            set => SetValue(IconHeaderColorProperty, value);
        }

        //Icon Copy
        public string IconCopyAutomationId
        {
            get => (string)GetValue(IconCopyAutomationIdProperty);
            set => SetValue(IconCopyAutomationIdProperty, value);
        }

        public string IconCopySource
        {
            get => (string)GetValue(IconCopyIconSourceProperty);
            set => SetValue(IconCopyIconSourceProperty, value);
        }

        /// <summary>
        /// Despite the name, the text lands in BoddyTitle through CopyTextChanged, not in an icon
        /// view.
        /// </summary>
        public string CopyText
        {
            get => (string)GetValue(IconCopyTextProperty);
            set => SetValue(IconCopyTextProperty, value);
        }

        public Color IconCopyColor
        {
            get => (Color)GetValue(IconCopyColorProperty);
            set => SetValue(IconCopyColorProperty, value);
        }

        //Stack Copy
        public Color StackCopyBackgroundColor
        {
            get => (Color)GetValue(StackCopyColorProperty);
            set => SetValue(StackCopyColorProperty, value);
        }

        public ICommand UploadCommand
        {
            get => (ICommand)GetValue(UploadCommandProperty);
            set => SetValue(UploadCommandProperty, value);
        }

        public ICommand DeleteCommand
        {
            get => (ICommand)GetValue(DeleteCommandProperty);
            set => SetValue(DeleteCommandProperty, value);
        }

        private static void HederTitleChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // Values that are not strings, including null, are ignored, so the previous text stays
            // in place.
            if (newValue is string str)
            {
                // Example: setting TitleText to "Front" writes "Front" into
                // PhotoUploaderTitle.Text and then caches that same string in ReadTitle.
                if ((bindable as PhotoUploader)?.PhotoUploaderTitle != null)
                    (bindable as PhotoUploader).PhotoUploaderTitle.Text = str;
                // Read back from the label so the cached text stays null when the label is not yet
                // created.
                ReadTitle = (bindable as PhotoUploader)?.PhotoUploaderTitle?.Text;
            }
        }

        /// <summary>
        /// Same pattern as HederTitleChanged: a string goes into BoddyTitle and is cached; any
        /// other value, null included, leaves the label and ReadCopy unchanged.
        /// </summary>
        private static void CopyTextChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (newValue is string str)
            {
                if ((bindable as PhotoUploader)?.BoddyTitle != null)
                    (bindable as PhotoUploader).BoddyTitle.Text = str;
                // Overwrites ReadCopy even if another instance set it more recently, and stores
                // null when BoddyTitle does not exist yet.
                ReadCopy = (bindable as PhotoUploader)?.BoddyTitle?.Text;
            }
        }

        private static void IsLoadingChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // True puts the progress bar in indeterminate mode and false turns that off; a
            // non-bool value or a missing ProgressBar changes nothing.
            if (newValue is bool isLoading && (bindable as PhotoUploader)?.ProgressBar != null)
                (bindable as PhotoUploader).ProgressBar.IsIndeterminate = isLoading;
        }

        private static void StackCopyColorChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // Unlike the other handlers there is no null check on the control or StackCopy here.
            if (newValue is Color color)
                (bindable as PhotoUploader).StackCopy.BackgroundColor = color;
        }

        /// <summary>
        /// Only StackCopy is checked for null before BackGround is set as well, so both must exist
        /// together once the layout is built.
        /// </summary>
        private static void HasImageChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // The background and copy stack are shown and hidden together, and only once StackCopy
            // exists.
            if (newValue is bool boolean && (bindable as PhotoUploader)?.StackCopy != null)
            {
                (bindable as PhotoUploader).BackGround.IsVisible = boolean;

                (bindable as PhotoUploader).StackCopy.IsVisible = boolean;
            }
        }

        /// <summary>
        /// Applies MessageText to HdrMesageLabel and caches it in ReadMessage; non-string values,
        /// null included, are ignored and keep the old text.
        /// </summary>
        private static void MessageTextChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (newValue is string str)
            {
                if ((bindable as PhotoUploader)?.HdrMesageLabel != null)
                    (bindable as PhotoUploader).HdrMesageLabel.Text = str;
                // When the label is missing the cache becomes null, even though the property
                // itself holds the new string.
                ReadMessage = (bindable as PhotoUploader)?.HdrMesageLabel?.Text;
            }
        }

        /// <summary>
        /// Color is a struct, so a null newValue fails the pattern test and the title color stays
        /// as it was.
        /// </summary>
        private static void TitleColorChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (newValue is Color color && (bindable as PhotoUploader)?.PhotoUploaderTitle != null)
                (bindable as PhotoUploader).PhotoUploaderTitle.TextColor = color;
        }

        /// <summary>
        /// Same rule for the header message label: only a Color value applied to an existing
        /// HdrMesageLabel changes its text color.
        /// </summary>
        private static void MessageColorChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (newValue is Color color && (bindable as PhotoUploader)?.HdrMesageLabel != null)
                (bindable as PhotoUploader).HdrMesageLabel.TextColor = color;
        }
    }
}
