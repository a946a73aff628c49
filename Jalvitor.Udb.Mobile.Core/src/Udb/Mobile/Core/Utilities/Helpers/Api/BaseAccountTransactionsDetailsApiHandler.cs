using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    /// <summary>
    /// The base of the account-transaction detail handlers: the manager service they call and the
    /// error reporting of the helpers.
    /// </summary>
    public abstract class BaseAccountTransactionsDetailsApiHandler : BaseHelper, IBaseAccountTransactionsDetailsApiHandler
    {
        protected readonly IUdbManagerService _udbManagerService;

        /// <summary>
        /// The handlers declare no constructor: the services come from the app's container.
        /// </summary>
        protected BaseAccountTransactionsDetailsApiHandler()
            : base(AppContainer.Instance.Resolve<IErrorService>())
        {
            _udbManagerService = AppContainer.Instance.Resolve<IUdbManagerService>();
        }
    }
}
