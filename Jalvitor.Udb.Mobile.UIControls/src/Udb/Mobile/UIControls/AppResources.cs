using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls
{
    /// <summary>
    /// The shared controls' own resources: the styles they build views with in code, and the texts they show.
    /// </summary>
    public static class AppResources
    {
        private static AppStyles _styles;

        public static AppStyles Styles => _styles ??= new AppStyles();

        /// <summary>
        /// The label the charts show on their category axis, from the app's text resources.
        /// </summary>
        public static string UIControls_Chart_Label_Item => Jalvitor.Udb.Mobile.Resources.TextResources.UIControls_Chart_Label_Item;
    }

    /// <summary>
    /// The styles of the bottom sheets: the container of the sheet's content and the handle bar
    /// button that closes it. The application's own resources override them under the same keys.
    /// </summary>
    public sealed class AppStyles : ResourceDictionary
    {
        public AppStyles()
        {
            Add(nameof(SheetContainerStyle), Find(nameof(SheetContainerStyle)) ?? new Style(typeof(Grid))
            {
                Setters =
                {
                    new Setter { Property = Layout.PaddingProperty, Value = new Thickness(16) },
                    new Setter { Property = VisualElement.BackgroundColorProperty, Value = Color.White }
                }
            });
            Add("HandleBarImgBtn", Find("HandleBarImgBtn") ?? new Style(typeof(ImageButton))
            {
                Setters =
                {
                    new Setter { Property = VisualElement.HeightRequestProperty, Value = 24d },
                    new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.Center },
                    new Setter { Property = VisualElement.BackgroundColorProperty, Value = Color.Transparent }
                }
            });
        }

        public Style SheetContainerStyle => (Style)this[nameof(SheetContainerStyle)];

        /// <summary>The key of the deposit account card's background (a hex colour in the app's resources).</summary>
        public const string MyDepositAccountsCardBackgroundColor = nameof(MyDepositAccountsCardBackgroundColor);

        private static Style Find(string key) =>
            Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out object value) ? value as Style : null;
    }
}
