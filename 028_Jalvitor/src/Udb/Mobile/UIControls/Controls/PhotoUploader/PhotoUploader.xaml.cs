using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.PhotoUploader
{
    public sealed partial class PhotoUploader : StackLayout
    {
        /// <summary>
        /// Sealed control for the identity-photo upload panel; its public properties are write-only
        /// and reach the named child views through bindable properties and static change handlers.
        /// </summary>
        public PhotoUploader()
        {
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
            set => SetValue(HeaderTitleProperty, value);
        }

        public bool IsLoading
        {
            set => SetValue(IsLoadingBoolProperty, value);
        }

        public bool IsDeleteSkeleton
        {
            // The title fades out while the delete skeleton shows and back in when it hides; the
            // 300 ms fade runs on the main thread because animations must.
            set
            {
                SetValue(IsDeleteSkeletonProperty, value);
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

        public ImageSource MiSnapImageSource
        {
            set => SetValue(TestImagNumberProperty, value);
        }

        public ImageIdTypeEnum ImageIdType
        {
            set => SetValue(ImageIdTypeProperty, value);
        }

        public Color TitleColor
        {
            set => SetValue(TitleColorProperty, value);
        }

        public bool HasImage
        {
            set => SetValue(HasImageProperty, value);
        }

        /// <summary>
        /// These static texts are shared by every PhotoUploader, so the last instance whose title,
        /// message or copy changed wins.
        /// </summary>
        public static string ReadTitle { private get; set; }

        public static string ReadMessage { private get; set; }

        public static string ReadCopy { private get; set; }

        //Header Title
        public string HeaderLabelAutomationId
        {
            set => SetValue(HeaderLabelAutomationIdProperty, value);
        }

        //Header Message
        public string MessageLabelAutomationId
        {
            set => SetValue(MessageLabelAutomationIdProperty, value);
        }

        public string MessageText
        {
            set => SetValue(MessageTextProperty, value);
        }

        public Color MessageColor
        {
            set => SetValue(HeaderMessageColorProperty, value);
        }

        //Icon Header
        public string IconHeaderAutomationId
        {
            set => SetValue(IconHeaderAutomationIdProperty, value);
        }

        public string IconHeaderSource
        {
            set => SetValue(IconHeaderSourceProperty, value);
        }

        public Color IconHeaderColor
        {
            set => SetValue(IconHeaderColorProperty, value);
        }

        //Icon Copy
        public string IconCopyAutomationId
        {
            set => SetValue(IconCopyAutomationIdProperty, value);
        }

        public string IconCopySource
        {
            set => SetValue(IconCopyIconSourceProperty, value);
        }

        public string CopyText
        {
            set => SetValue(IconCopyTextProperty, value);
        }

        public Color IconCopyColor
        {
            set => SetValue(IconCopyColorProperty, value);
        }

        //Stack Copy
        public Color StackCopyBackgroundColor
        {
            set => SetValue(StackCopyColorProperty, value);
        }

        public ICommand UploadCommand
        {
            set => SetValue(UploadCommandProperty, value);
        }

        public ICommand DeleteCommand
        {
            set => SetValue(DeleteCommandProperty, value);
        }

        private static void HederTitleChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // Values that are not strings, including null, are ignored, so the previous text stays
            // in place.
            if (newValue is string str)
            {
                if ((bindable as PhotoUploader)?.PhotoUploaderTitle != null)
                    (bindable as PhotoUploader).PhotoUploaderTitle.Text = str;
                // Read back from the label so the cached text stays null when the label is not yet
                // created.
                ReadTitle = (bindable as PhotoUploader)?.PhotoUploaderTitle?.Text;
            }
        }

        private static void CopyTextChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (newValue is string str)
            {
                if ((bindable as PhotoUploader)?.BoddyTitle != null)
                    (bindable as PhotoUploader).BoddyTitle.Text = str;
                ReadCopy = (bindable as PhotoUploader)?.BoddyTitle?.Text;
            }
        }

        private static void IsLoadingChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (newValue is bool isLoading && (bindable as PhotoUploader)?.ProgressBar != null)
                (bindable as PhotoUploader).ProgressBar.IsIndeterminate = isLoading;
        }

        private static void StackCopyColorChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // Unlike the other handlers there is no null check on the control or StackCopy here.
            if (newValue is Color color)
                (bindable as PhotoUploader).StackCopy.BackgroundColor = color;
        }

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

        private static void MessageTextChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (newValue is string str)
            {
                if ((bindable as PhotoUploader)?.HdrMesageLabel != null)
                    (bindable as PhotoUploader).HdrMesageLabel.Text = str;
                ReadMessage = (bindable as PhotoUploader)?.HdrMesageLabel?.Text;
            }
        }

        private static void TitleColorChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (newValue is Color color && (bindable as PhotoUploader)?.PhotoUploaderTitle != null)
                (bindable as PhotoUploader).PhotoUploaderTitle.TextColor = color;
        }

        private static void MessageColorChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (newValue is Color color && (bindable as PhotoUploader)?.HdrMesageLabel != null)
                (bindable as PhotoUploader).HdrMesageLabel.TextColor = color;
        }
    }
}
