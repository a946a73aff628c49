/*
 * A grid that holds a framed container with a title, a message for empty content, a body, a
 * right-hand icon, a loading indicator and a retry error view, all built by InitializeComponent.
 * Most properties are write-only setters that forward a value to one named element. Title and
 * empty-message text pass through RemovePunctuationByPattern on the way. The static methods match
 * the BindableProperty change-callback signature and forward a border color or a Label to the same
 * elements.
 */
using Jalvitor.Udb.Mobile.Core.Extensions;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CustomFrameEmptyContainer : Grid
    {
        public CustomFrameEmptyContainer()
        {
            InitializeComponent();
        }

        #region Validation
        /// <summary>
        /// A null new value is ignored. The cast assumes bindable is a CustomFrameEmptyContainer
        /// and newValue a Color.
        /// </summary>
        private static void CustomFrameBorderColorChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (newValue != null)
            {
                (bindable as CustomFrameEmptyContainer).CustomFrame.BorderColor = (Color)newValue;
            }
        }

        private static void CustomFrameTitleChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (newValue != null)
            {
                // Only a Label is applied. Any other object type leaves FrameTitle's content as it
                // was, and so does null.
                var value = newValue as Label;

                if(value != null)
                {
                    (bindable as CustomFrameEmptyContainer).FrameTitle.Content = value;
                }
            }
        }

        private static void CustomFrameEmptyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (newValue != null)
            {
                // As for the title, only a Label replaces the empty-content container's content.
                var value = newValue as Label;

                if (value != null)
                {
                    (bindable as CustomFrameEmptyContainer).EmptyContentContainer.Content = value;
                }
            }
        }

        public string TitleText
        {
            // Null and empty strings are assigned unchanged, since only non-empty text goes
            // through RemovePunctuationByPattern.
            set => FrameTitle.Text = !string.IsNullOrEmpty(value) ? value.RemovePunctuationByPattern() : value;
        }

        public HeadingLevel TitleTextLevelHeading
        {
            set
            {
                // The enum's default value counts as "not set" and keeps the heading level already
                // on FrameTitle.
                if(value != default)
                {
                    FrameTitle.HeadingLevel = value;
                }
            }
        }

        public string EmptyText
        {
            set => FrameEmptyContent.Text = !string.IsNullOrEmpty(value) ? value.RemovePunctuationByPattern() : value;
        } 

        public Color BorderFrameColor
        {
            set
            {
                CustomFrame.BorderColor = value;
                // ForceLayout makes the grid lay out its children again after the frame's border
                // changes.
                this.ForceLayout();
            }
        }

        public string LabelContainerTitleId
        {
            // The automation id is set through the bindable AutomationIdProperty, so UI tests can
            // find the title label by this value.
            set => FrameTitle.SetValue(Element.AutomationIdProperty, value);
        }

        public string LabelContainerEmptyId
        {
            set => FrameEmptyContent.SetValue(Element.AutomationIdProperty, value);
        }

        public Thickness EmptyMargin
        {
            set => FrameEmptyContent.Margin = value;
        }

        public Color EmptyTextColor
        {
            set => FrameEmptyContent.TextColor = value;
        }

        public View Body
        {
            set => FrameBodyContent.Content = value;
        }

        public View RightIconTitle
        {
            set => RightIconContainer.Content = value;
        }

        public bool IsLoading
        {
            // Starts or stops the activity indicator only. The other views stay as they are.
            set => ActivityIndicatorContainer.IsRunning = value;
        }

        /// <summary>
        /// Shows or hides the frame's retry error view (the tiles that load their content hide it).
        /// </summary>
        public bool IsRetryErrorVisible
        {
            set => RetryErrorContainer.IsVisible = value;
        }
        #endregion
    }
}
