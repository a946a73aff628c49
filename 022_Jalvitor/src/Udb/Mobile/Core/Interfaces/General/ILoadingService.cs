using Jalvitor.Udb.Mobile.Core.Models.General;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public interface ILoadingService
    {
    }
}
