/*
 * Lays out a sheet with a title label, an optional subtitle label, a body held by BodyFlowListView
 * and a footer stack, all defined in the XAML that the constructor loads. Every public property is
 * write-only and pushes its value straight onto one named child, so values cannot be read back or
 * used as binding targets. On each size allocation the body height is recomputed when the
 * width-to-height relation no longer matches the body's current height request.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    public sealed partial class CustomBodySheet : Grid
    {
        //#################################TITLE#############################

        public string Title
        {
            set => TitleLabel.Text = value;
        }

        public Style TitleStyle
        {
            set => TitleLabel.Style = value;
        }

        public Color TitleColor
        {
            set => TitleLabel.TextColor = value;
        }

        public string TitleAutomationID
        {
            set => TitleLabel.AutomationId = value;
        }

        public string TitleDescription
        {
            set => TitleLabel.ADADescription = value;
        }

        //#################################SUBTITLE#############################

        public string SubTitle
        {
            set => SubTitleLabel.Text = value;
        }

        public Style SubTitleStyle
        {
            set => SubTitleLabel.Style = value;
        }

        public Color SubTitleColor
        {
            set => SubTitleLabel.TextColor = value;
        }

        public string SubTitleAutomationID
        {
            set => SubTitleLabel.AutomationId = value;
        }

        public string SubTitleDescription
        {
            set => SubTitleLabel.ADADescription = value;
        }

        public bool SubTitleIsVisible
        {
            set => SubTitleLabel.IsVisible= value;
        }

        public View Body
        {
            set => BodyFlowListView.Item = value;
        }

        public View Footer
        {
            // Each assignment appends another view to FooterStack and keeps the earlier ones, so
            // setting it twice shows two footers.
            set => FooterStack.Children.Add(value);
        }

        public bool HasFooterSeperator
        {
            // Toggles the whole FooterStack, footer views included, rather than a separate
            // separator element.
            set => FooterStack.IsVisible = value;
        }

        public Thickness SubtitleMargin
        {
            set => SubTitleLabel.Margin = value;
        }

        public CustomBodySheet()
        {
            InitializeComponent();
        }

        protected override sealed void OnSizeAllocated(double width, double height)
        {
            // The check runs before base.OnSizeAllocated and treats a height request of 200 as the
            // marker. For example, an 800 by 400 allocation with HeightRequest -1 (the unset
            // default) counts as changed, while a 400 by 800 allocation counts only if
            // HeightRequest is still 200. A square allocation never triggers it.
            bool orientationChanged = width > height && BodyFlowListView.HeightRequest != 200 || width < height && BodyFlowListView.HeightRequest == 200;
            base.OnSizeAllocated(width, height);

            if (orientationChanged)
            {
                SetBodyHeight();
            }
        }

        private void SetBodyHeight()
        {
            // Copies the value of the third row's height (index 2) into the body's height request,
            // or 0 when the grid has fewer than three rows; the next size check compares against
            // this value.
            this.BodyFlowListView.HeightRequest = this.RowDefinitions.Count >= 3 ? this.RowDefinitions[2].Height.Value : 0;
        }
    }
}
