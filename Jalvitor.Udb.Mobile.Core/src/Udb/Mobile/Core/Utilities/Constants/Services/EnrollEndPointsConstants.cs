namespace Jalvitor.Udb.Mobile.Core.Utilities.Constants.Services
{
    /// <summary>
    /// The enrollment calls, named as alert titles name the call that failed.
    /// </summary>
    public static class EnrollEndPointsConstants
    {
        public const string GetAddressDetailsByStreetName = "GetAddressDetailsByStreetName";
    }
}
