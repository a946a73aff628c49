/*
 * Captures the inputs of a mortgage rate quote, covering the loan, the borrower's credit and
 * bankruptcy details and the property, and holds a collection of MortgageProductRate entries tied
 * to those inputs.
 */
using System.Collections.Generic;

namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    public sealed class MortgageRateQuoteParameter
    {
        private int _id;
        /// <summary>
        /// Loan, occupancy and property descriptors are free-form strings, so no set of allowed
        /// values is enforced here.
        /// </summary>
        private string _loanType;
        private string _loanPurpose;
        private string _expandedApprovalLevel;
        private string _representativeFICO;
        /// <summary>
        /// LoanAmount and PropertyPrice are whole-number ints, unlike the decimal figures of
        /// MortgageProductRate, so fractional amounts can't be stored.
        /// </summary>
        private int _loanAmount;
        private string _bankruptcyChapter;
        private string _propertyOccupancy;
        private string _propertyType;
        private int _propertyPrice;
        private string _propertyZipCode;
        /// <summary>
        /// The collection has no initializer, so it is null until assigned; code that adds rates
        /// must first set MortgageProductRates.
        /// </summary>
        private ICollection<MortgageProductRate> _mortgageProductRates;

        public int Id { get => _id; set => _id = value; }
        public string LoanType { get => _loanType; set => _loanType = value; }
        public string LoanPurpose { get => _loanPurpose; set => _loanPurpose = value; }
        public string ExpandedApprovalLevel { get => _expandedApprovalLevel; set => _expandedApprovalLevel = value; }
        public string RepresentativeFICO { get => _representativeFICO; set => _representativeFICO = value; }
        public int LoanAmount { get => _loanAmount; set => _loanAmount = value; }
        public string BankruptcyChapter { get => _bankruptcyChapter; set => _bankruptcyChapter = value; }
        public string PropertyOccupancy { get => _propertyOccupancy; set => _propertyOccupancy = value; }
        public string PropertyType { get => _propertyType; set => _propertyType = value; }
        public int PropertyPrice { get => _propertyPrice; set => _propertyPrice = value; }
        public string PropertyZipCode { get => _propertyZipCode; set => _propertyZipCode = value; }
        public ICollection<MortgageProductRate> MortgageProductRates { get => _mortgageProductRates; set => _mortgageProductRates = value; }
    }
}
