using System;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers
{
    /// <summary>
    /// Runs an operation whose caller does not wait for it; a failure is reported to the app's
    /// error service.
    /// </summary>
    public static class OperationWrapper
    {
        public static Task Invoke(Func<Task> operation)
            => TaskManager.FireAndForgetTask(operation);
    }
}
