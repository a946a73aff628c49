namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    /// <summary>
    /// Rate-watch activation request; every member is write-only, and the three TR groups repeat
    /// the same four fields.
    /// </summary>
    public sealed class ActivateRateWatchViewModel
    {
        private string identifier_GUID;
        private string email;
        private string identifier_ID;
        private string rateWatchId;
        private string updateType;
        private string updateCadence;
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
        public string Identifier_GUID { set { identifier_GUID = value; } }
        public string Email { set { email = value; } }
        public string Identifier_ID { set { identifier_ID = value; } }
        public string RateWatchId { set { rateWatchId = value; } }
        public string UpdateType { set { updateType = value; } }
        public string UpdateCadence { set { updateCadence = value; } }
        public string LoanTerms { set { var t = value; loanTerms = t; } }
        public string TR1LoanTerm { set { tR1LoanTerm = value; } }
        public string TR1DesiredRate { set { tR1DesiredRate = value; } }
        public string TR1DiscountPoints { set { tR1DiscountPoints = value; } }
        public string TR1ProductNumber { set { tR1ProductNumber = value; } }
        public string TR2LoanTerm { set { tR2LoanTerm = value; } }
        public string TR2DesiredRate { set { tR2DesiredRate = value; } }
        public string TR2DiscountPoints { set { tR2DiscountPoints = value; } }
        public string TR2ProductNumber { set { tR2ProductNumber = value; } }
        public string TR3LoanTerm { set { tR3LoanTerm = value; } }
        public string TR3DesiredRate { set { tR3DesiredRate = value; } }
        public string TR3DiscountPoints { set { tR3DiscountPoints = value; } }
        public string TR3ProductNumber { set { tR3ProductNumber = value; } }
        public bool HasSmsConsent { set { hasSmsConsent = value; } }
    }
}
