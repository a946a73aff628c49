namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>
    /// Shows the app's full-screen modals; Init sets up their navigation.
    /// </summary>
    public interface IFullScreenModalService
    {
        void Init();
    }
}
