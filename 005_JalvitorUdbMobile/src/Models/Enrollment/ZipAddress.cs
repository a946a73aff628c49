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
    }
}
