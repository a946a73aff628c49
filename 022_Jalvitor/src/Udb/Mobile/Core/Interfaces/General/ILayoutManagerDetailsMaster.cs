using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Xamarin.CommunityToolkit.ObjectModel;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public interface ILayoutManagerDetailsMaster
    {
        void Initialize<TVM>(TVM vm, Dictionary<string, object> parameters) where TVM : ILayoutManagerDetailsMasterSupport;
    }
}
