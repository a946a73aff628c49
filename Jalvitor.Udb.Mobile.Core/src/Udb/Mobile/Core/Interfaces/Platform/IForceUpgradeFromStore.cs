namespace Jalvitor.Udb.Mobile.Core.Interfaces.Platform
{
    /// <summary>
    /// Sends the user to the store when the installed app must be upgraded.
    /// </summary>
    public interface IForceUpgradeFromStore
    {
        void GetUpdate();
        void RedirectToRightApp(int facingiBrandiId);
    }
}
