using System;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Model
{
    /// <summary>
    /// A cached model with its refresh times and the state and status of its last load; the cache
    /// writes them through this interface.
    /// </summary>
    public interface IDataModel<TModel>
    {
        TModel Model { set; }
        DateTime LastRefreshTimeEnd { set; }
        DateTime LastRefreshTimeStart { set; }
        ModelState ModelState { set; }
        ModelStatus ModelStatus { set; }
        int RefreshWaitTime { set; }
    }
}
