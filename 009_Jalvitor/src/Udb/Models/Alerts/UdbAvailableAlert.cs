namespace Jalvitor.Udb.Models.Alerts
{
    public class UdbAvailableAlert
    {
    }
}
