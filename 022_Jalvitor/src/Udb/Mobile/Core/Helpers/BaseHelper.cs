using Jalvitor.Udb.Models;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Models.Transactions;
using Newtonsoft.Json.Linq;
using Jalvitor.Udb.Mobile.Core.Models;
using Prisatix.Xamarin.Abstraction.Logging;

namespace Jalvitor.Udb.Mobile.Core.Helpers
{
    /// <summary>
    /// Shared base for helpers that report through the error service.
    /// </summary>
    public abstract class BaseHelper
    {
        /// <summary>
        /// Protected and not readonly, so subclasses can reach it and also replace it.
        /// </summary>
        protected IErrorService _errorService;
        public BaseHelper(IErrorService errorService)
        {
            _errorService = errorService;
        }
    }
}
