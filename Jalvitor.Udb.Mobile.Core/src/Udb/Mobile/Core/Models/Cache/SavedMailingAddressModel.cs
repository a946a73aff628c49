using Address = Jalvitor.Udb.Models.Enrollment.Person.Address;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    /// <summary>
    /// An applicant's home and mailing addresses as the enrollment keeps them on the device (the
    /// mailing address screen starts from them).
    /// </summary>
    public sealed class SavedMailingAddressModel
    {
        public Address ResidentialAddress { get; set; }
        public Address MailingAddress { get; set; }
    }
}
