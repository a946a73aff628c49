namespace Jalvitor.Elrilia.Mobile.Core.Interfaces.Helpers
{
    /// <summary>
    /// The Elrilia sign-in's session values its calls' headers carry: the caller (the app), the
    /// elevation token (the session's token), the session's id, the route's hash and the state, as the
    /// device keeps them.
    /// </summary>
    public interface IResourceManager
    {
        string CallerId => Xamarin.Essentials.AppInfo.PackageName;
        string ElevateToken => Jalvitor.Udb.Mobile.App.JWT;
        string PHPSESSID => Preferences.Get("SessionId", (string)null);
        string RouteHash => Preferences.Get(nameof(RouteHash), (string)null);
        string StateParameter => Preferences.Get(nameof(StateParameter), (string)null);

        private static Jalvitor.Udb.Mobile.Core.Interfaces.General.IPreferencesService Preferences => Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<Jalvitor.Udb.Mobile.Core.Interfaces.General.IPreferencesService>();
    }

    /// <summary>The device's session values (the interface's own readings).</summary>
    public sealed class ResourceManager : IResourceManager
    {
    }
}
