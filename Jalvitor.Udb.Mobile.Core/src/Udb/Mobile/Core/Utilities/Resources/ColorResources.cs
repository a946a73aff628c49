using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Resources
{
    /// <summary>
    /// Colors the app's code reads from the application's resources, each registered under its own
    /// name (Color.Default when the resources hold none).
    /// </summary>
    public static class ColorResources
    {
        public static Color BottomBarTextColor => Jalvitor.Udb.Mobile.UIControls.Resources.AppResourceLookup.Find(nameof(BottomBarTextColor), Color.Default);
    }
}
