using System;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;

namespace Jalvitor.Udb.Mobile
{
    /// <summary>
    /// Runs work its caller does not wait for. A failure the work does not catch is reported to
    /// the app's error service; the final action runs either way.
    /// </summary>
    public static class TaskManager
    {
        public static async Task FireAndForgetTask(Func<Task> task, Action onFinally = null)
        {
            try
            {
                await task();
            }
            catch (Exception ex)
            {
                AppContainer.Instance.Resolve<IErrorService>().TrackError(ex, false, nameof(TaskManager));
            }
            finally
            {
                onFinally?.Invoke();
            }
        }
    }
}
