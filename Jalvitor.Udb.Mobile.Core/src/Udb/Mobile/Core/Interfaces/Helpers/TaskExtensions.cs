using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    public static class TaskExtensions
    {
        /// <summary>
        /// Lets a task run on without being awaited; its failure is observed so it is not rethrown
        /// as an unobserved task exception.
        /// </summary>
        public static void Forget(this Task task)
            => task.ContinueWith(t => _ = t.Exception, TaskContinuationOptions.OnlyOnFaulted);
    }
}
