using Jalvitor.Udb.Models.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Jalvitor.Udb.Models.Alerts
{
    public class CreateRule : CreateRuleBase
    {
        [Required()]
        [RegularExpression(@"0*[1-9]+\d*")]
        public string AccountNumber { get; set; }        
        [Required()]
        public string AccountType { set; private get; }
        /// <summary>How the alert is delivered, and when (as the user chose them).</summary>
        public string Method { get; set; } = string.Empty;
        public string LastDay { get; set; } = string.Empty;
    }
}
