namespace Jalvitor.Udb.Mobile.GlobalVariables
{
    /// <summary>
    /// The app's global settings held for the life of the process; the shell reads the theme to
    /// know whether one was chosen yet.
    /// </summary>
    public sealed class _GlobalVariables
    {
        public static _GlobalVariables Instance { get; } = new _GlobalVariables();

        /// <summary>
        /// Name of the tenant theme in use; null until a theme is applied.
        /// </summary>
        public string Theme { get; set; }
    }
}
