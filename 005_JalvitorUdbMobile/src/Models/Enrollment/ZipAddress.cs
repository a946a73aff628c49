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
    }
}
