using Jalvitor.Udb.Mobile.Core.Interfaces.General;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    public interface ILayoutManagerDetailsItem
    {
        void Initialize<TVM>(TVM vm) where TVM : ILayoutManagerDetailsItemSupport;
    }
}
