namespace Jalvitor.Elrilia.Models.Profile
{
    /// <summary>
    /// One phone changed by the personal information screens: its number and type code
    /// (AppConstants.PhoneTypeCellular, PhoneTypeWork).
    /// </summary>
    public sealed partial class CustomerPhoneNumbersRequest
    {
        public string PhoneNumber { get; set; }
        public string PhoneType { get; set; }
    }

    /// <summary>
    /// The change's risk assessment, as the e-mail change answers it.
    /// </summary>
    public sealed partial class CustomerPhoneNumbersResponse
    {
        public RsaResponse Rsa { get; set; }
    }
}
