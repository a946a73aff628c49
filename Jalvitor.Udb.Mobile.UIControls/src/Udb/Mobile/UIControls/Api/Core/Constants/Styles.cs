using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Api.Core.Constants
{
    /// <summary>
    /// Label styles the dialogs set in code.
    /// </summary>
    public static class Styles
    {
        /// <summary>A label of the base size, regular weight, in dark grey.</summary>
        public static Style SecondaryBaseRegularStrongGrayDarkLabelStyle { get; } = new Style(typeof(Label))
        {
            Setters =
            {
                new Setter { Property = Label.FontSizeProperty, Value = 16d },
                new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.None },
                new Setter { Property = Label.TextColorProperty, Value = Color.DimGray },
            }
        };
    }
}
