namespace Jalvitor.Udb.Mobile.Models.Enrollment
{
    public sealed class ZipAddress
    {
        /// <summary>
        /// Lower-case names match the incoming data keys.
        /// </summary>
        public string zip { get; set; }

        public string city { get; set; }

        public string state { get; set; }

        /// <summary>The addresses sent to the postal service's check.</summary>
        public System.Collections.Generic.List<PhysicalAddress> PhysicalAddress { get; set; }

        /// <summary>
        /// The lookup's answer as the employment screen reads it: whether none was found, the address's
        /// first line (or the refusal's text), and the ZIP code, city and state found.
        /// </summary>
        public bool HasError { get; set; }

        public string Title { get; set; }

        public string ZipCode { get => zip; set => zip = value; }

        public string City { get => city; set => city = value; }

        public string State { get => state; set => state = value; }
        public string ZipAddresCity { get => city; set => city = value; }
        public string ZipAddresState { get => state; set => state = value; }
        /// <summary>0 when the ZIP code was found.</summary>
        public int Error { get; set; }
    }
}
