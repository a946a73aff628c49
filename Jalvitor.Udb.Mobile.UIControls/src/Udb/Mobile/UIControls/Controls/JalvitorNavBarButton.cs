/*
 * Builds a navigation-bar button in code: a transparent, shadowless frame holding a grid where the
 * glyph label and the badge overlap, with the badge pinned to the top-right corner. Most members
 * are write-only and forward straight to the label, the badge or the tap recognizer, so setting
 * them only pushes values in.
 */
using System.Windows.Input;
using Jalvitor.Elrilia.Mobile.UIControls.Controls;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// A button of a modal page's navigation bar (back, close or a right action): an icon glyph in a
    /// rounded frame, with an optional badge dot; a tap runs Command with CommandParameter.
    /// </summary>
    public class JalvitorNavBarButton : Frame
    {
        private readonly Label _icon = new Label { HorizontalTextAlignment = TextAlignment.Center, VerticalTextAlignment = TextAlignment.Center };
        private readonly JalvitorBadge _badge = new JalvitorBadge { IsVisible = false, HorizontalOptions = LayoutOptions.End, VerticalOptions = LayoutOptions.Start };
        /// <summary>
        /// Command and CommandParameter land on this recognizer, which is attached to the frame
        /// itself, so a tap anywhere on the frame runs them.
        /// </summary>
        private readonly TapGestureRecognizer _tap = new TapGestureRecognizer();

        public JalvitorNavBarButton()
        {
            Padding = 8;
            HasShadow = false;
            BackgroundColor = Color.Transparent;
            BorderColor = Color.Transparent;
            Content = new Grid { Children = { _icon, _badge } };
            GestureRecognizers.Add(_tap);
        }

        /// <summary>
        /// Hides or shows the whole frame, badge included.
        /// </summary>
        public bool IsRendered { set => IsVisible = value; }
        public ICommand Command { set => _tap.Command = value; }
        public object CommandParameter { set => _tap.CommandParameter = value; }
        public Color IconColor { set => _icon.TextColor = value; }
        /// <summary>
        /// The icon is label text, so SourceIcon is a glyph string, not an image path.
        /// </summary>
        public string SourceIcon { set => _icon.Text = value; }
        public bool HasIcon { set => _icon.IsVisible = value; }

        /// <summary>
        /// The screen-reader name is read back from the automation properties rather than kept in a
        /// field.
        /// </summary>
        public string Description
        {
            get => AutomationProperties.GetName(this);
            set => AutomationProperties.SetName(this, value);
        }

        /// <summary>
        /// Hides Frame.CornerRadius behind a double setter that narrows the value to float, so 12.0
        /// becomes 12f.
        /// </summary>
        public new double CornerRadius { set => base.CornerRadius = (float)value; }
        public bool IsBadgeVisible { set => _badge.IsVisible = value; }
        public Color BadgeColor { set => _badge.Color = value; }
        public string BadgeAutomationId { set => _badge.AutomationId = value; }
        public string BadgeDescription { set => _badge.Description = value; }
    }
}
