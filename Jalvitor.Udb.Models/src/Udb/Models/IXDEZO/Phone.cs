namespace Jalvitor.Udb.Models.IXDEZO
{
    /// <summary>
    /// Object to represent Phone.
    /// </summary>
    public sealed class Phone
    {
        /// <summary>
        /// Free-text type and number; no format is enforced here.
        /// </summary>
        public string PhoneType { get; set; }

        public string PhoneNumber { get; set; }
    }
}
