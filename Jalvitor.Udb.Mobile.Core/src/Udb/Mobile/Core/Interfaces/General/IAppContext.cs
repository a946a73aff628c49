namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>The app as a whole, reached through the DependencyService: Restart starts it over from its sign-in.</summary>
    public interface IAppContext
    {
        void Restart();
    }
}
