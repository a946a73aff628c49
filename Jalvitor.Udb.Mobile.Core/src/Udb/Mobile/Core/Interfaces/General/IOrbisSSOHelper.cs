namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public interface IOrbisSSOHelper
    {
        void GoToOrbis(string route);

        /// <summary>
        /// Opens the trading platform where the user left it (the parameters are the page's, such
        /// as showing it without its navigation bar).
        /// </summary>
        System.Threading.Tasks.Task NavigateToOrbisAndResumeProcess(System.Collections.Generic.Dictionary<string, object> parameters)
        {
            GoToOrbis(null);
            return System.Threading.Tasks.Task.CompletedTask;
        }
    }
}
