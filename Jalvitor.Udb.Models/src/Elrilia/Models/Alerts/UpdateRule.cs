/*
 * Adds an account type, a required account number and delivery choices to UpdateRuleBase; the
 * alert update requests derive from it.
 */
using Jalvitor.Elrilia.Models.Attributes;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;

namespace Jalvitor.Elrilia.Models.Alerts
{
    [SuppressMessage("ReSharper", "UnusedAutoPropertyAccessor.Global")]
    [SuppressMessage("ReSharper", "UnusedAutoPropertyAccessor.Global")]
    [SuppressMessage("ReSharper", "UnusedAutoPropertyAccessor.Global")]
    public class UpdateRule : UpdateRuleBase
    {
        public string AccountType { private get; set; }

        /// <summary>
        /// The pattern needs a nonzero digit after any leading zeros: "0042" and "100" pass, while
        /// "000" and "12a" fail.
        /// </summary>
        [Required]
        [RegularExpression("0*[1-9]+\\d*")]
        public string AccountNumber { get; set; }
        /// <summary>How the alert is delivered, and when (as the user chose them).</summary>
        public string Method { get; set; } = string.Empty;
        public string LastDay { get; set; } = string.Empty;
    }
}
