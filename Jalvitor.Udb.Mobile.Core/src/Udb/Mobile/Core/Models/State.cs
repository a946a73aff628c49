namespace Jalvitor.Udb.Mobile.Core.Models
{
    /// <summary>
    /// A state's full name with its abbreviation.
    /// </summary>
    public sealed class State
    {
        public State()
        {
        }

        public string StateName { get; set; }

        public string StateNameAbbreviation { get; set; }

        /// <summary>The state's id, and its name and code under the names the mailing address screen reads.</summary>
        public int ID { get; set; }
        [Newtonsoft.Json.JsonIgnore]
        public string Name => StateName;
        [Newtonsoft.Json.JsonIgnore]
        public string Abbreviation => StateNameAbbreviation;

        public string DisplayValue => StateName;

        public string Value => StateNameAbbreviation;

        /// <summary>The state's code, under the name the address screens read.</summary>
        public string StateCode => StateNameAbbreviation;

        /// <summary>The state's code, under the name the identity edit screen reads.</summary>
        [Newtonsoft.Json.JsonIgnore]
        public string Code => StateNameAbbreviation;

        /// <summary>The state's code and id under the names the home address step reads.</summary>
        [Newtonsoft.Json.JsonIgnore]
        public string DisplayLabel => StateNameAbbreviation;
        [Newtonsoft.Json.JsonIgnore]
        public int StateId => ID;

        /// <summary>The state's mailing code and its census, FIPS and ISO numeric codes (the identity-details step's state list).</summary>
        public string MailingAbbreviation => StateNameAbbreviation;
        public string CensusCode { get; set; }
        public string Fips { get; set; }
        public int IsoNumeric { get; set; }
        [Newtonsoft.Json.JsonIgnore]
        public string Description => StateName;
        /// <summary>The country of the state: the common list's are of the United States.</summary>
        [Newtonsoft.Json.JsonIgnore]
        public string CountryCode { get; set; } = "US";

        /// <summary>
        /// A state where an address keeps its state's code (the address change screen's pick).
        /// </summary>
        public static implicit operator string(State state) => state?.StateNameAbbreviation;
    }
}
