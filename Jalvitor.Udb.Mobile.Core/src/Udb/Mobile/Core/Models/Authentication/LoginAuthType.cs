namespace Jalvitor.Udb.Mobile.Core.Models.Authentication
{
    /// <summary>
    /// How the user signed in, kept in the application properties at sign-in.
    /// </summary>
    public enum LoginAuthType
    {
        Password,
        Biometrics
    }
}
