using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    public interface IHistoricServiceApiHandler
    {
    }
}
