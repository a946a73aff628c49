/*
 * Declares the outcome of an SSN and date of birth match: whether each value was present, whether
 * they matched, and a TsnParam string.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain
{
    public sealed class UdbSsnDobMatchResponse
    {
        public bool HasSsn
        {
            set
            {
            }
        }

        public bool HasDob
        {
            set
            {
            }
        }

        public bool IsMatch { get; set; }
        public string TsnParam { get; set; }
    }
}
