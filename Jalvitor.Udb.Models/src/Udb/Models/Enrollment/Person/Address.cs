using System;

namespace Jalvitor.Udb.Models.Enrollment.Person
{
    /// <summary>
    /// Address record for an applicant. Property names match the backing fields except PublicId,
    /// which reads and writes applicantIdValue. Renaming either side changes the JSON name or the
    /// stored value.
    /// </summary>
    public sealed class Address
    {
        private Guid applicantIdValue;
        private string streetValue;
        private string street2Value;
        private string cityValue;
        private string stateValue;
        private string zipValue;        
        private string addressTypeValue;
        private int addressTypeIdValue;

        /// <summary>Whether the address is the person's home address (its type).</summary>
        [Newtonsoft.Json.JsonIgnore]
        public bool IsHomeAddress => string.Equals(AddressType, "Home", StringComparison.OrdinalIgnoreCase);

        /// <summary>
        /// Guid.Empty when never set, because Guid is a value type.
        /// </summary>
        public Guid PublicId { get { return applicantIdValue; } set { applicantIdValue = value; } }        
        public string Street { get { return streetValue; } set { streetValue = value; } }
        public string Street2 { get { return street2Value; } set { street2Value = value; } }
        public string City { get { return cityValue; } set { cityValue = value; } }
        public string State { get { return stateValue; } set { stateValue = value; } }
        public string Zip { get { return zipValue; } set { zipValue = value; } }
        public string AddressType { get { return addressTypeValue; } set { addressTypeValue = value; } }
        /// <summary>
        /// Zero when unset. Code reading this cannot tell a missing type from a type whose id is
        /// zero.
        /// </summary>
        public int AddressTypeId { get { return addressTypeIdValue; } set { addressTypeIdValue = value; } }

        /// <summary>
        /// The same address under the names the application's workflow gives it, with its state.
        /// </summary>
        public string AddressLine1 { get { return streetValue; } set { streetValue = value; } }
        public string AddressLine2 { get { return street2Value; } set { street2Value = value; } }
        public string CityName { get { return cityValue; } set { cityValue = value; } }
        public string PostalCode { get { return zipValue; } set { zipValue = value; } }
        public StateProvince StateProvince { get; set; }

        /// <summary>
        /// The lines, ZIP and state under the names the identification address screen reads, with the
        /// state's name.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public string StreetAddress { get => Street; set => Street = value; }
        [Newtonsoft.Json.JsonIgnore]
        public string ApartmentOrSuite { get => Street2; set => Street2 = value; }
        [Newtonsoft.Json.JsonIgnore]
        public string ZipCode { get => Zip; set => Zip = value; }
        /// <summary>The lines and country under the names the identity-details step reads.</summary>
        public string Line1 { get => Street; set => Street = value; }
        public string Line2 { get => Street2; set => Street2 = value; }
        public string AddressCountry { get; set; }
        [Newtonsoft.Json.JsonIgnore]
        public string StateCode { get => State; set => State = value; }
        public string StateName { get; set; }
        [Newtonsoft.Json.JsonIgnore]
        public string StateAbbreviation { get => State; set => State = value; }

        /// <summary>The address's id, its lines, its relations to the applicant and its postal verification (the home address step).</summary>
        public Guid Id { get; set; }
        public System.Collections.Generic.List<string> AddrLines { get; set; }
        [Newtonsoft.Json.JsonIgnore]
        public string AddrLine { get => AddrLines == null ? null : string.Join(" ", AddrLines); set => AddrLines = value == null ? null : new System.Collections.Generic.List<string> { value }; }
        public System.Collections.Generic.List<Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.AddressRelationType> ADDRESSRELATIONTYPES { get; set; }
        [Newtonsoft.Json.JsonIgnore]
        public System.Collections.Generic.List<Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.AddressRelationType> AddressRelationTypes { get => ADDRESSRELATIONTYPES; set => ADDRESSRELATIONTYPES = value; }
        public bool? Verified { get; set; }
        /// <summary>
        /// The address as the enrollment's data context keeps it for the address edit screen: its
        /// country, whether it is the general one, its one-line name, residence and move-in date, the
        /// applicant's identity key, and whether it was prefilled (with the data), or changed.
        /// </summary>
        public string Country { get; set; }
        public bool General { get; set; }
        [Newtonsoft.Json.JsonIgnore]
        public string Name { get; set; }
        [Newtonsoft.Json.JsonIgnore]
        public Jalvitor.Udb.Mobile.Utilities.Enumerations.SDTOptions? ResidenceType { get; set; }
        [Newtonsoft.Json.JsonIgnore]
        public DateTime? MoveInDate { get; set; }
        [Newtonsoft.Json.JsonIgnore]
        public string IdentityKey { get; set; }
        [Newtonsoft.Json.JsonIgnore]
        public bool IsPreFill { get; set; }
        [Newtonsoft.Json.JsonIgnore]
        public string Data { get; set; }
        [Newtonsoft.Json.JsonIgnore]
        public bool IsDirty { get; set; }
    }
}
