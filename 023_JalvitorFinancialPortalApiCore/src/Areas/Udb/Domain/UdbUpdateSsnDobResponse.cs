namespace Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain
{
    /// <summary>
    /// Reported separately, so the SSN result and the DOB result can differ.
    /// </summary>
    public sealed class UdbUpdateSsnDobResponse
    {
        public bool UpdatedSsn
        {
            set
            {
            }
        }

        public bool UpdatedDob
        {
            set
            {
            }
        }

        public string DateOfBirth { get; set; }
        public string TaxIdNumber { get; set; }
    }
}
