using System;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;

namespace Jalvitor.Udb.Mobile.Core.ViewModels.Base
{
    /// <summary>
    /// The sheets' calls to the app's services by the service's kind: the service is taken from the
    /// app's container and the call runs once started; a failure is recorded by the error service.
    /// </summary>
    public partial class BaseSheetViewModel
    {
        protected readonly ApplicationMethodHandler _serviceHandler = new ApplicationMethodHandler();

        protected sealed class ApplicationMethodHandler
        {
            public ApplicationMethodRequest PerformApplicationMethod<TMethod>(Func<TMethod, Task> call)
                => new ApplicationMethodRequest(() => call(AppContainer.Instance.Resolve<TMethod>()));
        }

        protected sealed class ApplicationMethodRequest
        {
            private readonly Func<Task> _call;

            public ApplicationMethodRequest(Func<Task> call) => _call = call;

            /// <summary>Runs the call; whether it succeeded.</summary>
            public async Task<bool> StartAsync()
            {
                try
                {
                    await _call();
                    return true;
                }
                catch (Exception exception)
                {
                    AppContainer.Instance.Resolve<Interfaces.General.IErrorService>().TrackError(exception, false, nameof(ApplicationMethodRequest));
                    return false;
                }
            }
        }
    }
}

namespace Jalvitor.Udb.Mobile.Core.ViewModels.Base
{
    public partial class BaseSheetViewModel
    {
        /// <summary>The account a deposit goes to, as the analytics name it: an IRA, else the account's type.</summary>
        protected static string GetTrackingNameForAccount(bool isIra, Jalvitor.Udb.Models.Accounts.BankAccount account)
            => isIra ? nameof(Jalvitor.Udb.Models.Accounts.BankAccount.IsIra) : account?.AccountType;
    }
}
