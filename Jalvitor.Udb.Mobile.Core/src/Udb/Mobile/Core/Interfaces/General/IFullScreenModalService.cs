namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>
    /// Shows the app's full-screen modals; Init sets up their navigation.
    /// </summary>
    public interface IFullScreenModalService
    {
        void Init();

        /// <summary>
        /// The e-bill set-up's screens, opened one over another: a screen pushed with its
        /// parameters, the whole set-up closed (CloseFard without waiting), and whether the next
        /// screen keeps the position of the one before.
        /// </summary>
        bool RefreshPosition { get; set; }
        System.Threading.Tasks.Task PushAsync(string page, object parameter);
        System.Threading.Tasks.Task Close();
        void CloseFard();
        event System.Action OnRemainingTtlUpdate;
    }
}
