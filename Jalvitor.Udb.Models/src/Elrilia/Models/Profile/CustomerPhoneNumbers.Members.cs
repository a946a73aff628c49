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

        /// <summary>
        /// The phones a screen changes at once (the home phone screen's one home phone).
        /// </summary>
        public System.Collections.Generic.List<CustomerPhoneNumbers> PhoneNumbers { get; set; } = new System.Collections.Generic.List<CustomerPhoneNumbers>();
    }

    /// <summary>
    /// One phone of a change: its digits and type code (BaseViewModel.Constants.HomeString); an
    /// empty number deletes it.
    /// </summary>
    public sealed class CustomerPhoneNumbers
    {
        public string PhoneDigits { get; set; }
        public string Type { get; set; }
        public string Number { get; set; }

        // The same phone as the customer service proxy keeps it (the alternate phone screen's
        // CustomerPhone): its number, country, extension and type code (UIConstants.Primary, Work, Mobile).
        public string PhoneNumber { get; set; }
        public string CountryCode { get; set; }
        public string ExtensionNumber { get; set; }
        public string PhoneType { get; set; }
    }

    /// <summary>
    /// The customer's phones as the home phone screen reads them, and each phone with its type
    /// code as the alternate phone screen looks them up.
    /// </summary>
    public sealed class CustomerPhones : System.Collections.Generic.List<CustomerPhoneNumbers>
    {
        public CustomerPhoneNumbers HomePhone { get; set; }
        public CustomerPhoneNumbers MobilePhone { get; set; }
    }

    /// <summary>
    /// The change's risk assessment, as the e-mail change answers it.
    /// </summary>
    public sealed partial class CustomerPhoneNumbersResponse
    {
        public RsaResponse Rsa { get; set; }
    }
}
