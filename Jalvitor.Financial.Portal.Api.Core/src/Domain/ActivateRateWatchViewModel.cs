/*
 * Carries a rate-watch activation request as a flat set of get/set properties. Each property is
 * backed by its own private field and only stores and returns the value. The subscriber is
 * identified by a GUID string, an ID string and an email. The watch is described by its id, update
 * type, cadence and loan terms, followed by up to three target-rate groups and the SMS consent
 * flag. Every field except the bool is a string, so nothing is parsed, defaulted or checked here,
 * and an unassigned string property reads as null.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    /// <summary>
    /// Rate-watch activation request; the three TR groups repeat the same four fields.
    /// </summary>
    public sealed class ActivateRateWatchViewModel
    {
        /// <summary>
        /// Kept as a string rather than a System.Guid, so any text is accepted and no format check
        /// happens on assignment.
        /// </summary>
        private string identifier_GUID;
        private string email;
        private string identifier_ID;
        private string rateWatchId;
        private string updateType;
        private string updateCadence;
        /// <summary>
        /// LoanTerms is a single string that sits beside the per-group TR loan terms, and this
        /// class does not tie the two together.
        /// </summary>
        private string loanTerms;
        /// <summary>
        /// TR1, TR2 and TR3 each hold a loan term, desired rate, discount points and product number
        /// as strings, so no numeric parsing or range check happens here.
        /// </summary>
        private string tR1LoanTerm;
        private string tR1DesiredRate;
        private string tR1DiscountPoints;
        private string tR1ProductNumber;
        private string tR2LoanTerm;
        private string tR2DesiredRate;
        private string tR2DiscountPoints;
        private string tR2ProductNumber;
        private string tR3LoanTerm;
        private string tR3DesiredRate;
        private string tR3DiscountPoints;
        private string tR3ProductNumber;
        /// <summary>
        /// Defaults to false when not assigned, so consent must be set explicitly.
        /// </summary>
        private bool hasSmsConsent;
        public string Identifier_GUID { get { return identifier_GUID; } set { identifier_GUID = value; } }
        public string Email { get { return email; } set { email = value; } }
        public string Identifier_ID { get { return identifier_ID; } set { identifier_ID = value; } }
        public string RateWatchId { get { return rateWatchId; } set { rateWatchId = value; } }
        public string UpdateType { get { return updateType; } set { updateType = value; } }
        public string UpdateCadence { get { return updateCadence; } set { updateCadence = value; } }
        public string LoanTerms { get { return loanTerms; } set { loanTerms = value; } }
        /// <summary>
        /// Each TR property reads and writes only its own group's field. A group that is never
        /// filled leaves its four properties null, without affecting the other groups.
        /// </summary>
        public string TR1LoanTerm { get { return tR1LoanTerm; } set { tR1LoanTerm = value; } }
        public string TR1DesiredRate { get { return tR1DesiredRate; } set { tR1DesiredRate = value; } }
        public string TR1DiscountPoints { get { return tR1DiscountPoints; } set { tR1DiscountPoints = value; } }
        public string TR1ProductNumber { get { return tR1ProductNumber; } set { tR1ProductNumber = value; } }
        public string TR2LoanTerm { get { return tR2LoanTerm; } set { tR2LoanTerm = value; } }
        public string TR2DesiredRate { get { return tR2DesiredRate; } set { tR2DesiredRate = value; } }
        public string TR2DiscountPoints { get { return tR2DiscountPoints; } set { tR2DiscountPoints = value; } }
        public string TR2ProductNumber { get { return tR2ProductNumber; } set { tR2ProductNumber = value; } }
        public string TR3LoanTerm { get { return tR3LoanTerm; } set { tR3LoanTerm = value; } }
        public string TR3DesiredRate { get { return tR3DesiredRate; } set { tR3DesiredRate = value; } }
        public string TR3DiscountPoints { get { return tR3DiscountPoints; } set { tR3DiscountPoints = value; } }
        public string TR3ProductNumber { get { return tR3ProductNumber; } set { tR3ProductNumber = value; } }
        public bool HasSmsConsent { get { return hasSmsConsent; } set { hasSmsConsent = value; } }
    }
}
