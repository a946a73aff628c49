/*
 * Stacks a title label, a subtitle label and a content slot from top to bottom, and passes each
 * write-only property's style, color, alignment, text or body view straight to the matching child.
 */
namespace Jalvitor.Udb.Mobile.Views
{
    using Xamarin.Forms;

    /// <summary>
    /// The titled body of a page template (RecipientsTemplate's BaseContent): a title line, a
    /// subtitle line under it and the page's body below both. A line shows only once it has text.
    /// </summary>
    public sealed class TitledBodyView : StackLayout
    {
        /// <summary>
        /// Both labels start hidden, so a line that is never set takes no space in the stack.
        /// </summary>
        private readonly Label _title = new Label { IsVisible = false };
        private readonly Label _subTitle = new Label { IsVisible = false };
        private readonly ContentView _body = new ContentView();

        public TitledBodyView()
        {
            // The order of these adds fixes the order on screen: title, then subtitle, then body.
            Children.Add(_title);
            Children.Add(_subTitle);
            Children.Add(_body);
        }

        public Style TitleStyle { set => _title.Style = value; }
        public Color TitleTextColor { set => _title.TextColor = value; }
        public string TitleText { set => SetText(_title, value); }
        public TextAlignment TitleHorizontalTextAlignment { set => _title.HorizontalTextAlignment = value; }
        public TextAlignment TitleVerticalTextAlignment { set => _title.VerticalTextAlignment = value; }

        public Style SubTitleStyle { set => _subTitle.Style = value; }
        public Color SubTitleTextColor { set => _subTitle.TextColor = value; }
        public string SubTitleText { set => SetText(_subTitle, value); }
        public TextAlignment SubTitleHorizontalTextAlignment { set => _subTitle.HorizontalTextAlignment = value; }
        public TextAlignment SubTitleVerticalTextAlignment { set => _subTitle.VerticalTextAlignment = value; }

        public View BodyContent { set => _body.Content = value; }

        /// <summary>
        /// The label shows only for non-empty text. Setting null or "" hides it again, while
        /// whitespace such as " " still shows it.
        /// </summary>
        private static void SetText(Label label, string text)
        {
            label.Text = text;
            label.IsVisible = !string.IsNullOrEmpty(text);
        }
    }
}
