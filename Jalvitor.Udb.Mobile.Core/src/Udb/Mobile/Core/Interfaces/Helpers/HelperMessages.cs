using Jalvitor.Udb.Mobile.Resources;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    /// <summary>
    /// Button texts of the alerts that a failed call shows, from the app's text resources.
    /// </summary>
    public static class HelperMessages
    {
        public static string OK => TextResources.OkText;
    }
}
