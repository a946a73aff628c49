namespace Jalvitor.Udb.Mobile.Core.Models
{
    /// <summary>
    /// The app's stored configuration; a new one is stored at the first start and again when the
    /// application token's date turns out to be in UTC (App.InitializePreferences).
    /// </summary>
    public sealed class ApplicationConfig
    {
    }
}
