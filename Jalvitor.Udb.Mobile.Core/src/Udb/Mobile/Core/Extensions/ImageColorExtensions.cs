using Xamarin.CommunityToolkit.Effects;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Extensions
{
    public static class ImageColorExtensions
    {
        /// <summary>Paints the image's icon in the colour (its icon tint).</summary>
        public static void ChangeColor(this Image image, Color color) => IconTintColorEffect.SetTintColor(image, color);
    }
}
