using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Constants
{
    /// <summary>
    /// The text colours of the light and dark themes (the doughnut chart's centre label).
    /// </summary>
    public static class ColorConstants
    {
        public static readonly Color LightModeTextColor = Color.Black;
        public static readonly Color DarkModeTextColor = Color.White;
    }
}
