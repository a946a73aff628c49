using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile
{
    /// <summary>
    /// Texts given as HTML, shown on their own detail sheet.
    /// </summary>
    public static class Texts
    {
        public static HtmlText FromHtml(string html) => new HtmlText(html);
    }

    public sealed class HtmlText
    {
        public HtmlText(string html) => Html = html;

        public string Html { get; }

        /// <summary>
        /// A sheet page of the given height that shows the text; the label is the one it shows.
        /// </summary>
        public Page ToDetailMobileSheetPage(out Label label, int height, string automationId)
        {
            label = new Label { Text = Html, TextType = TextType.Html, AutomationId = automationId };
            return new ContentPage { Content = new ScrollView { HeightRequest = height, Content = label } };
        }
    }
}
