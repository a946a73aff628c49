/*
 * Declares the properties of a mortgage rate quote request: loan type, purpose and expanded
 * approval level, a representative FICO value held as text, the loan amount, a bankruptcy chapter,
 * the property's occupancy, type, price and ZIP code, and a collection of UdbMortgageProductRate
 * entries. UdbUser holds several of these through its MortgageRateQuoteParameters collection.
 */
using System.Collections.Generic;

namespace Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain
{
    public sealed class UdbMortgageRateQuoteParameter
    {
        public int Id
        {
            set
            {
            }
        }

        public string LoanType
        {
            set
            {
            }
        }

        public string LoanPurpose
        {
            set
            {
            }
        }

        public string ExpandedApprovalLevel
        {
            set
            {
            }
        }

        public string RepresentativeFICO
        {
            set
            {
            }
        }

        /// <summary>
        /// LoanAmount and PropertyPrice are int, so they take whole amounts only, up to
        /// 2,147,483,647; a price of 2,500,000,000 does not fit.
        /// </summary>
        public int LoanAmount
        {
            set
            {
            }
        }

        public string BankruptcyChapter
        {
            set
            {
            }
        }

        public string PropertyOccupancy
        {
            set
            {
            }
        }

        public string PropertyType
        {
            set
            {
            }
        }

        public int PropertyPrice
        {
            set
            {
            }
        }

        /// <summary>
        /// Held as a string, so leading zeros survive: "01234" stays five characters where an int
        /// would give 1234.
        /// </summary>
        public string PropertyZipCode
        {
            set
            {
            }
        }

        public ICollection<UdbMortgageProductRate> MortgageProductRates
        {
            set
            {
            }
        }
    }
}
