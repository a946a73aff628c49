namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public interface IOrbisSSOHelper
    {
        void GoToOrbis(string route);
    }
}
