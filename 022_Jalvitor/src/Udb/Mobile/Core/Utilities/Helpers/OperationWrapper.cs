using System;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers
{
    /// <summary>
    /// Runs an operation whose caller does not wait for it; a failure is reported to the app's
    /// error service.
    /// </summary>
    public static class OperationWrapper
    {
        public static async Task Invoke(Func<Task> operation)
        {
            try
            {
                await operation();
            }
            catch (Exception ex)
            {
                AppContainer.Instance.Resolve<IErrorService>().TrackError(ex, false, nameof(OperationWrapper));
            }
        }
    }
}
