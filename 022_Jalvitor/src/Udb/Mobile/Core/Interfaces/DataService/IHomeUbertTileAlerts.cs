namespace Jalvitor.Udb.Mobile.Core.Interfaces.DataService
{
    public interface IHomeUbertTileAlerts
    {
    }
}
