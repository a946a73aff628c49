using Jalvitor.Udb.Mobile.GlobalVariables;
using Jalvitor.Udb.Mobile.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.Utilities.Common
{
    /// <summary>
    /// Applies a tenant theme to the app.
    /// </summary>
    public sealed class ThemeResource
    {
        private static readonly ThemeResource _instance = new ThemeResource();

        public static ThemeResource Instance() => _instance;

        /// <summary>
        /// Makes the given tenant theme the app's theme.
        /// </summary>
        public void SetCssThemeResource(TenantThemeNames theme)
        {
            _GlobalVariables.Instance.Theme = theme.ToString();
        }
    }
}
