using System;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;

namespace Jalvitor.Udb.Mobile.Core.Extensions
{
    /// <summary>
    /// A command's work awaited with its failure shown through the app's error service instead of
    /// escaping the command.
    /// </summary>
    public static class TaskErrorExtensions
    {
        public static async Task ContinueWithHandleErrorAsync(this Task task)
        {
            try
            {
                await task;
            }
            catch (Exception exception)
            {
                await AppContainer.Instance.Resolve<IErrorService>().ShowErrorAsync(exception);
            }
        }
    }
}
