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
        /// The filtered view a vertical tile shows of the model, and whether it is still valid. The
        /// data models the vertical tiles pass implement them (Plan net worth, bank, borrow, invest
        /// tab); a data model no tile passes keeps no filtered view (no data, not valid).
        /// </summary>
        void SetFilter(Func<TModel, bool> predicate) { }
        TModel Data => default;
        bool IsValid => false;
    }
}
