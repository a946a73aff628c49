namespace Jalvitor.Udb.Mobile.Resources
{
    /// <summary>
    /// The entries the Elrilia sign-in's code page reads, each under its own name (null while the store has none).
    /// </summary>
    internal static partial class AppResources
    {
        internal static string GenericServerErrorMessage => ResourceManager.GetString(nameof(GenericServerErrorMessage), Culture);
        internal static string Error => ResourceManager.GetString(nameof(Error), Culture);
        internal static string EnterCode => ResourceManager.GetString(nameof(EnterCode), Culture);
        internal static string WeCantRegisterOrFind => ResourceManager.GetString(nameof(WeCantRegisterOrFind), Culture);
        internal static string WrongCode => ResourceManager.GetString(nameof(WrongCode), Culture);
        internal static string AuthError => ResourceManager.GetString(nameof(AuthError), Culture);
        internal static string MobileNumberLblLoginAuthenticate => ResourceManager.GetString(nameof(MobileNumberLblLoginAuthenticate), Culture);
    }
}
