namespace Jalvitor.Udb.Models.DeliveryMethod
{
    public class DeviceInfo
    {
    }
}
