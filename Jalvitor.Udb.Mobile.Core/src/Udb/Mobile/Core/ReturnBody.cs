using System;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;

namespace Jalvitor.Udb.Mobile.Core
{
    /// <summary>
    /// Runs a command's body; a failure is reported and shown through the app's error service.
    /// </summary>
    public static class ReturnBody
    {
        public static async Task TryCatch(Func<Task> body)
        {
            try
            {
                await body();
            }
            catch (Exception ex)
            {
                await AppContainer.Instance.Resolve<IErrorService>().HandleError(ex);
            }
        }
    }
}
