namespace Jalvitor.Udb.Models.DeliveryMethod
{
    /// <summary>
    /// The device a multifactor request comes from, as the delivery-method verification sends it.
    /// </summary>
    public class DeviceInfo
    {
        public string DeviceContext { get; set; }

        public string Cif { get; set; }

        public string IpAddress { get; set; }
    }
}
