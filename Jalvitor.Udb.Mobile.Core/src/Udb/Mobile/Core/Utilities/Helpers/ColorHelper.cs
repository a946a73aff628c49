using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers
{
    /// <summary>
    /// The tint of a balance row's icon (GroupVariantList): a balance that carries a description (an
    /// alert on it) is marked red, one with none keeps the app's muted colour.
    /// </summary>
    public sealed class ColorHelper
    {
        public Color GetIconColor(string balanceDescription)
            => string.IsNullOrEmpty(balanceDescription) ? Jalvitor.Udb.Mobile.Core.ViewModels.ColorHelper.Instance.MutedColor : Color.Red;
    }
}
