/*
 * Bundles the inputs of a mortgage rate quote (loan type and purpose, amount, credit score,
 * bankruptcy chapter and property details) with a collection of UdbMortgageProductRate entries.
 * Every property writes straight to its own field without checks or conversions.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Login.Core.Models
{
    public sealed class UdbMortgageRateQuoteParameter
    {
        public int Id
        {
            get => _id;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _id = value;
        }
        public string LoanType
        {
            get => _loanType;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _loanType = value;
        }
        public string LoanPurpose
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _loanPurpose = value;
        }
        public string ExpandedApprovalLevel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _expandedApprovalLevel = value;
        }
        /// <summary>
        /// Held as a string, so no numeric range is enforced here; a score such as 720 arrives as
        /// the text "720".
        /// </summary>
        public string RepresentativeFICO
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _representativeFICO = value;
        }
        /// <summary>
        /// Whole numbers only: an int holds amounts up to 2,147,483,647, and any cents must be
        /// dropped before assignment.
        /// </summary>
        public int LoanAmount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _loanAmount = value;
        }
        public string BankruptcyChapter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _bankruptcyChapter = value;
        }
        public string PropertyOccupancy
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _propertyOccupancy = value;
        }
        public string PropertyType
        {
            get => _propertyType;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _propertyType = value;
        }
        /// <summary>
        /// Also an int, with the same whole-number limit as LoanAmount.
        /// </summary>
        public int PropertyPrice
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _propertyPrice = value;
        }
        /// <summary>
        /// A string, so a leading zero in a code such as 02134 is kept, which an int would lose.
        /// </summary>
        public string PropertyZipCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _propertyZipCode = value;
        }
        /// <summary>
        /// The setter stores the caller's collection reference itself, so later changes the caller
        /// makes to that collection show through, and null is stored as given.
        /// </summary>
        public ICollection<UdbMortgageProductRate> MortgageProductRates
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _mortgageProductRates = value;
        }
        #region Privates
        private int _id;
        private string _loanType;
        private string _loanPurpose;
        private string _expandedApprovalLevel;
        private string _representativeFICO;
        private int _loanAmount;
        private string _bankruptcyChapter;
        private string _propertyOccupancy;
        private string _propertyType;
        private int _propertyPrice;
        private string _propertyZipCode;
        /// <summary>
        /// Starts as null, because no empty collection is created for it.
        /// </summary>
        private ICollection<UdbMortgageProductRate> _mortgageProductRates;
        #endregion
    }
}
