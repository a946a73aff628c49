namespace Jalvitor.Udb.Models.IXDEZO
{
    /// <summary>
    /// Object to represent OrganizationContactInfo.
    /// </summary>
    public sealed class OrganizationContactInfo
    {
        /// <summary>
        /// Firm key together with its display name and logo.
        /// </summary>
        public int FirmId { get; set; }

        public string CommonName { get; set; }

        public string Logo { get; set; }
    }
}
