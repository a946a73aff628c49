/*
 * Common reply fields: subscriber number, status, and error text and type, all held as strings.
 */
namespace Jalvitor.Udb.Models.CreditScores
{
    public class UdbBaseExperianResponse
    {
        public string SubscriberNumber { set; get; }

        public string Status { set; get; }

        public string ErrorText { set; get; }

        public string ErrorType { set; get; }
    }
}
