using System;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    public interface ILayoutManager
    {
        Task RefreshData(bool forceRefreshData = false, string itemId = null);

        /// <summary>
        /// Shows or hides the layout's loading state (IsInitializing).
        /// </summary>
        void ToggleLoadingSpinner(bool isVisible);

        /// <summary>
        /// Runs an update with the layout in its loading state, which ends even when the update fails.
        /// </summary>
        Task StartUpdatingAsync(Func<Task> update);
    }
}
