/*
 * Declares the outcome of an SSN and date of birth match for the UI: separate SSN and DOB match
 * flags, whether a username exists and its value, a URL, the customer's
 * UdbCustomerProfileResponseViewModel and a TsnParam string, as UdbSsnDobMatchResponse also
 * carries.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain
{
    public sealed class UdbSsnDobMatchWithUiResponse
    {
        public bool MatchSsn
        {
            set
            {
            }
        }

        public bool MatchDob
        {
            set
            {
            }
        }

        public bool HasUsername
        {
            set
            {
            }
        }

        public string Username
        {
            set
            {
            }
        }

        public string Url { get; set; }
        public UdbCustomerProfileResponseViewModel UserProfile { get; set; }
        public string TsnParam { get; set; }
    }
}
