using System.Threading.Tasks;
namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    public interface INightlyMaintenanceService
    {
        /// <summary>
        /// Asks the back end for its maintenance state and keeps it; true while in maintenance.
        /// </summary>
        Task<bool> NightlyMaintenanceCheckAsync();

        /// <summary>
        /// Starts the maintenance check of the session a screen opens, without waiting for it.
        /// </summary>
        void StartSessionAction();

        bool IsMaintenanceModeEnabled { get; }

        event System.EventHandler OnPointInTimeRaised;

        /// <summary>
        /// The app's local storage, which the maintenance state is kept beside.
        /// </summary>
        ILocalStorageManager LocalStorageManager { get; }

        /// <summary>A screen's refresh, run again once a maintenance ends.</summary>
        void RegisterForRefresh(System.Action refresh);

        /// <summary>A screen that pages through the maintenance (the trade forms): nothing is kept for it.</summary>
        void AddPaging(object viewModel) { }

        /// <summary>The maintenance check as its modal shows: whether a screen may refresh.</summary>
        Task<bool> ShowNightlyModal() => NightlyMaintenanceCheckAsync();

        /// <summary>Shows or hides the screens' background image (the RIA account screens show it).</summary>
        void ShowHideBackgroundImage(bool isVisible);
    }
}
