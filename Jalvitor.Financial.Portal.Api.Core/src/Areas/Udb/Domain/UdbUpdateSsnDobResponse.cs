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

        /// <summary>The application's status after the verification (an ApplicationStates name).</summary>
        public string UdbApplicationStatus { get; set; }

        /// <summary>"true" when CreditScoreYearsReported holds the credit history's length in months.</summary>
        public string CreditScoreYearsReportedLength { get; set; }

        public string CreditScoreYearsReported { get; set; }

        /// <summary>The code of the reason the product is not valid for the applicant.</summary>
        public string ProductErrorCode { get; set; }

        /// <summary>The reasons as texts: "Error,code,text" or "code,rule:value".</summary>
        public string[] ProductNotValidReasonStrings { get; set; }

        public string[] ProductNotValidReasons { get; set; }
    }
}
