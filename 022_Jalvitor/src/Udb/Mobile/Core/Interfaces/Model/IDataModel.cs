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
        /// <summary>
        /// The filtered view a vertical tile shows of the model, and whether it is still valid; a
        /// data model that keeps no filtered view of its own has none (no data, not valid).
        /// </summary>
        void SetFilter(Func<TModel, bool> predicate) { }
        TModel Data => default;
        bool IsValid => false;
    }
}
