namespace Jalvitor.Udb.Mobile.Core.Utilities
{
    /// <summary>The texts the bill-pay screens format.</summary>
    public static class Formatters
    {
        /// <summary>A bill-pay alert's phone number, ten digits as (XXX) XXX-XXXX (<see cref="Helpers.PhoneHelpers.FormatPhoneNo"/>).</summary>
        public static string FormatPhoneNumberBillpay(string phoneNumber) => Helpers.PhoneHelpers.FormatPhoneNo(phoneNumber, true);
    }
}
