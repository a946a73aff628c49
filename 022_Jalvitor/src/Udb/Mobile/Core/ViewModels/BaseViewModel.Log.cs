namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    /// <summary>
    /// The warning log and the running-task flag under the names the invest screens call.
    /// </summary>
    public partial class BaseViewModel
    {
        /// <summary>
        /// The screen's work in progress: the busy flag.
        /// </summary>
        protected bool IsTaskRunning { get => IsBusy; set => IsBusy = value; }

        /// <summary>
        /// Writes a warning with the class and the action it happened in, as SendLogMessage writes
        /// exceptions.
        /// </summary>
        protected void LogWarning(string message, string className, string action)
            => System.Diagnostics.Debug.WriteLine($"{className}: {message} ({action})");
    }
}
