using Xamarin.Forms;

namespace Jalvitor.Elrilia.Mobile.UIControls
{
    /// <summary>
    /// The buttons' styles: the primary button's filled body.
    /// </summary>
    public static class ButtonStyles
    {
        public static readonly Style PrimaryButtonStyle = new Style(typeof(StackLayout))
        {
            Setters =
            {
                new Setter { Property = VisualElement.BackgroundColorProperty, Value = Color.SteelBlue },
                new Setter { Property = Layout.PaddingProperty, Value = new Thickness(16, 12) },
            }
        };
    }

    /// <summary>
    /// The styles of a button's container.
    /// </summary>
    public static class ButtonContainerStyle
    {
        /// <summary>The button stretched across its container, with a margin above and below.</summary>
        public static readonly Style STRETCH_BUTTON_CONTAINER_INNER_WITH_VERTICAL_MARGIN_STYLE = new Style(typeof(Grid))
        {
            Setters =
            {
                new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.FillAndExpand },
                new Setter { Property = View.MarginProperty, Value = new Thickness(0, 16) },
            }
        };
    }
}
