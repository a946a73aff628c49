using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    public interface ILayoutManager
    {
        Task RefreshData(bool forceRefreshData = false, string itemId = null);
    }
}
