/*
 * Holds one rate watch: the loan inputs (purpose, base amount, appraised value, sales price,
 * credit score, zip code, points, property type, occupancy, units) and product and rate details.
 */
using System.ComponentModel.DataAnnotations;

namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    public sealed class RateWatchSettingsViewModel
    {
        /// <summary>
        /// Only the three money amounts and points are doubles; everything else is plain text, and
        /// no field is range-checked here.
        /// </summary>
        public string LoanPurpose { get; set; }
        public double BaseLoanAmount { get; set; }
        public double AppraisedValue { get; set; }
        public double SalesPrice { get; set; }
        public string CreditScore { get; set; }
        public string ZipCode { get; set; }
        public double Points { get; set; }
        public string PropertyType { get; set; }
        public string Occupancy { get; set; }
        public bool VaFirstTimeUse { get; set; }
        public string Units { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// The rate and product fields hold text as supplied, so nothing here parses or compares
        /// them as numbers.
        /// </summary>
        public string BoostRate { get; set; }
        public string NationalRate { get; set; }
        public string ApyTo { get; set; }
        public string ProdDescr { get; set; }
        public string ProdMinbalToearn { get; set; }
        public string ProdType { get; set; }
        public string ProdTypeDescr { get; set; }
    }
}
