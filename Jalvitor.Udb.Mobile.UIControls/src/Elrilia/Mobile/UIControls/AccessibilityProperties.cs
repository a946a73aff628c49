using Jalvitor.Udb.Mobile.Resources;
using Xamarin.Forms;

namespace Jalvitor.Elrilia.Mobile.UIControls
{
    /// <summary>
    /// Sets what the screen reader reads for a view.
    /// </summary>
    public static class AccessibilityProperties
    {
        public static void SetAccessibleName(BindableObject view, string name) => AutomationProperties.SetName(view, name);
    }

    /// <summary>
    /// The screen reader's texts of the controls, read by entry name from the ADA text store.
    /// </summary>
    public static class ConstantsAccesibility
    {
        public static string ADA_SELECT_ACCESSIBILITY => ADAResources.ResourceManager.GetString(nameof(ADA_SELECT_ACCESSIBILITY));

        public static string ADA_UNSELECT_ACCESSIBILITY => ADAResources.ResourceManager.GetString(nameof(ADA_UNSELECT_ACCESSIBILITY));
    }

    /// <summary>
    /// Where the controls' icons stand: the app's images are flat in its resources, so each path is empty.
    /// </summary>
    public static class ConstantsIconsPath
    {
        public const string ICON_CHECKED_PATH = "";
        public const string ICON_UNCHECKED_PATH = "";
        public const string ICON_ASSIGNED_PATH = "";
    }
}
