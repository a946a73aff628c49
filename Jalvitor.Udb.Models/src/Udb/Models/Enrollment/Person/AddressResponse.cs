using Jalvitor.Udb.Models.Enrollment.Application;

namespace Jalvitor.Udb.Models.Enrollment.Person
{
    /// <summary>
    /// Wraps one Address with a success flag, error text and numeric code.
    /// </summary>
    public sealed class AddressResponse
    {
        /// <summary>The addresses the check suggests in place of the one sent.</summary>
        public System.Collections.Generic.IEnumerable<Jalvitor.Elrilia.Models.Addresses.AddressDetails> SuggestedAddresses { get; set; }

        private bool isSuccessValue;
        private string errorMessageValue;
        private int codeValue;
        private Address dataValue;
        private MetaData metaDataValue;

        public bool Success { get { return isSuccessValue; } set { isSuccessValue = value; } }
        public string ErrorMessage { get { return errorMessageValue; } set { errorMessageValue = value; } }
        public int Code { get { return codeValue; } set { codeValue = value; } }
        /// <summary>
        /// May be null when Success is false. Check Success before reading Data.
        /// </summary>
        public Address Data { get { return dataValue; } set { dataValue = value; } }
        /// <summary>
        /// Lower-case property name. Serializers that use member names emit "metadata".
        /// </summary>
        public MetaData metadata { get { return metaDataValue; } set { metaDataValue = value; } }

        /// <summary>Whether the address's applicant is a minor (the address edit screen marks the applicant so).</summary>
        public bool IsMinor { get; set; }        
    }
}
