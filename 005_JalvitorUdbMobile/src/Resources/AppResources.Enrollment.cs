namespace Jalvitor.Udb.Mobile.Resources
{
    /// <summary>
    /// The entries the enrollment steps read, each under its own name (null while the store has none).
    /// </summary>
    internal static partial class AppResources
    {
        internal static string EnrollmentHeaderOption => ResourceManager.GetString(nameof(EnrollmentHeaderOption), Culture);
        internal static string LaunchApplicationErrorTitle => ResourceManager.GetString(nameof(LaunchApplicationErrorTitle), Culture);
        internal static string LaunchApplicationErrorBody => ResourceManager.GetString(nameof(LaunchApplicationErrorBody), Culture);
    }
}
