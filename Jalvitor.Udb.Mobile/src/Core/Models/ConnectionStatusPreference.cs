namespace Jalvitor.Udb.Mobile.Core.Models
{
    /// <summary>
    /// What a lost connection does: with QuitApp the session ends and the login page is shown.
    /// </summary>
    public sealed class ConnectionStatusPreference
    {
        public bool QuitApp { get; set; }
    }
}
