namespace Jalvitor.Udb.Client
{
    /// <summary>The session's settings the account reads name: the signed-in user's login (Idp).</summary>
    public static class Settings
    {
        public static string Idp => Jalvitor.Udb.Mobile.Core.Models.Authentication.UserManager.Shared.DefaultEntity.Identity?.Backend?.AuthenticationInfo?.Claims?.Login;
    }
}
