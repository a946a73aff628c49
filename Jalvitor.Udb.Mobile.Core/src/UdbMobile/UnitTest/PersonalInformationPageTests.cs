/*
 * Returns a new ServiceAddress fixture that has a full street, city, state, ZIP and country, null
 * CO and Direction, and SameAsPrimaryAddress false.
 */
using Jalvitor.Udb.Models.Shared;

namespace UdbMobile.UnitTest
{
    public partial class PersonalInformationPageTests
    {
        /// <summary>
        /// Each call builds a fresh address, so tests never share one instance.
        /// </summary>
        private static ServiceAddress Address()
        {
            return new ServiceAddress
            {
                ZipCode = "92648",
                Street = "123 Electric Avede",
                State = "CA",
                City = "IRVINE",
                Country = "USA",
                CO = null,
                SameAsPrimaryAddress = false,
                StreetNumber = "128",
                StreetName = "Electric",
                Direction = null
            };
        }
    }
}
