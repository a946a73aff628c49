/*
 * The result of submitting identity answers. It tells two known failures apart by exact,
 * case-sensitive matches on the base response's error text.
 */
using Newtonsoft.Json;

namespace Jalvitor.Udb.Models.CreditScores
{
    public sealed class UdbSubmitIDVerificationDataResponse : UdbBaseExperianResponse
    {
        /// <summary>
        /// Any change in wording or case makes both checks false.
        /// </summary>
        private string BusinessErrorMessage => ErrorText;

        public bool IsDefaultBusinessErrorMessage => BusinessErrorMessage ==
                                                     "Identity authentication Failed, Applicant has Exhausted number of attempts.";
        public bool IsExperianProfileMismatchErrorMessage => BusinessErrorMessage ==
                                                             "Unable to process the request due to mismatch of Applicant Information with Experian Records";
    }
}
