/*
 * Base for services that keeps the error service given at construction, for derived services to
 * use.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Services.Core.General;

namespace Jalvitor.Udb.Mobile.Services.Core.General
{
    public abstract class BaseService
    {
        protected IErrorService _errorService;

        public BaseService(IErrorService errorService)
        {
            _errorService = errorService;            
        }
    }
}
