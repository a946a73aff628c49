using System.Windows.Input;
using Xamarin.Forms;

namespace Jalvitor.Elrilia.Mobile.UIControls.Controls
{
    /// <summary>
    /// The title area of a page's custom navigation bar: the header label (with its trailing
    /// label) and the right icon, each answering a tap with its command; the frame around it gets
    /// a border while the page is scrolled.
    /// </summary>
    public class JalvitorHeader : Frame
    {
        private readonly Label _headerLabel = new Label { VerticalTextAlignment = TextAlignment.Center, LineBreakMode = LineBreakMode.TailTruncation };
        private readonly Label _trailingLabel = new Label { VerticalTextAlignment = TextAlignment.Center, IsVisible = false };
        private readonly Label _rightIcon = new Label { VerticalTextAlignment = TextAlignment.Center, HorizontalOptions = LayoutOptions.End, IsVisible = false };
        private readonly TapGestureRecognizer _labelTap = new TapGestureRecognizer();
        private readonly TapGestureRecognizer _rightTap = new TapGestureRecognizer();
        private bool _hasRightIcon;

        public JalvitorHeader()
        {
            Padding = 0;
            HasShadow = false;
            BorderColor = Color.Transparent;
            BackgroundColor = Color.Transparent;
            _headerLabel.GestureRecognizers.Add(_labelTap);
            _rightIcon.GestureRecognizers.Add(_rightTap);
            var grid = new Grid { ColumnSpacing = 8 };
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            grid.Children.Add(_headerLabel, 0, 0);
            grid.Children.Add(_trailingLabel, 1, 0);
            grid.Children.Add(_rightIcon, 2, 0);
            Content = grid;
        }

        public ICommand HeaderRightTapCommand { set => _rightTap.Command = value; }
        public object HeaderRightTapCommandParameter { set => _rightTap.CommandParameter = value; }
        public ICommand HeaderLabelTapped { set => _labelTap.Command = value; }
        public object HeaderLabelTappedCommandParameter { set => _labelTap.CommandParameter = value; }
        public Color HeaderRightIconColor { set => _rightIcon.TextColor = value; }
        public string HeaderRightIcon { set => _rightIcon.Text = value; }
        public string HeaderLabel { set => _headerLabel.Text = value; }

        public string TrailingLabel
        {
            set
            {
                _trailingLabel.Text = value;
                _trailingLabel.IsVisible = !string.IsNullOrEmpty(value);
            }
        }

        public bool HasHeaderRightIcon
        {
            set
            {
                _hasRightIcon = value;
                _rightIcon.IsVisible = value;
            }
        }

        /// <summary>
        /// The view that takes the right icon's tap.
        /// </summary>
        public View HeaderViewForRightTapGesture => _rightIcon;

        public string HeaderRightIconAutomationId { set => _rightIcon.AutomationId = value; }
        public string HeaderLabelAutomationId { set => _headerLabel.AutomationId = value; }
        public string HeaderRightIconDescription { set => AutomationProperties.SetName(_rightIcon, value); }

        /// <summary>
        /// Shows the right icon in the header while the page scrolls (when the header has one).
        /// </summary>
        public void AddRightIconToHeader(bool visible) => _rightIcon.IsVisible = visible && _hasRightIcon;

        public void AddBorderToHeaderFrame() => BorderColor = Color.LightGray;

        public void RemoveBorderFromHeaderFrame() => BorderColor = Color.Transparent;
    }
}
