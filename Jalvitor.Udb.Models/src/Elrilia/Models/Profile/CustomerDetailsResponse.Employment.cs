/*
 * Maps the customer's details to the employment screen's shape, preferring the details' own
 * employment fields and falling back to the Employment block.
 */
using Jalvitor.Elrilia.Models.Addresses;

namespace Jalvitor.Elrilia.Models.Profile
{
    /// <summary>
    /// The customer's employment as the employment screen reads it, from the details loaded.
    /// </summary>
    public sealed partial class CustomerDetailsResponse
    {
        /// <summary>
        /// A new object is built on each read, so edits to the result are not kept. Employer falls
        /// back from Employer to Owner to EmployerName. The address is copied from EmployerAddress,
        /// else from Employment.Address, taking StreetAddress1 over Street and StateCode over
        /// State. It is null when both addresses are missing.
        /// </summary>
        public CustomerEmploymentDetails EmploymentDetails => new CustomerEmploymentDetails
        {
            EmploymentStatus = EmploymentStatus ?? Employment?.Industry,
            OccupationDescription = Occupation ?? Employment?.Position,
            Employer = Employer ?? Employment?.Owner ?? Employment?.EmployerName,
            YearsAtJob = YearsEmployed?.ToString(),
            AddressDetails = (EmployerAddress ?? Employment?.Address) is Address address
                ? new AddressDetails { StreetAddress1 = address.StreetAddress1 ?? address.Street, StreetAddress2 = address.StreetAddress2 ?? address.ApartmentOrSuite, City = address.City, State = address.StateCode ?? address.State, Zip5 = address.PostalCode }
                : null,
        };
    }

    public sealed class CustomerEmploymentDetails
    {
        public string EmploymentStatus { get; set; }
        public string OccupationDescription { get; set; }
        public string Employer { get; set; }
        public string YearsAtJob { get; set; }
        public AddressDetails AddressDetails { get; set; }
    }
}
