/*
 * Carries four financial answers as text, each required to be present.
 */
using System.ComponentModel.DataAnnotations;
using Jalvitor.Elrilia.Models.Profile;

namespace Jalvitor.Elrilia.Models.Profile
{
    public sealed class FinancialInformationRequest
    {
        /// <summary>
        /// AllowEmptyStrings makes null fail validation while "" or "   " passes, so a blank answer
        /// is still accepted.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        public string AnnualIncome { get; set; }

        [Required(AllowEmptyStrings = true)]
        public string TotalNetWorth { get; set; }

        [Required(AllowEmptyStrings = true)]
        public string TaxBracket { get; set; }

        [Required(AllowEmptyStrings = true)]
        public string LiquidNetWorth { get; set; }
    }
}
