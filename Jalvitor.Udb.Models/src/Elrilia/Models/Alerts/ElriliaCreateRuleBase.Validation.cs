using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Jalvitor.Elrilia.Models.Alerts
{
    public sealed partial class ElriliaCreateRuleBase
    {
        /// <summary>
        /// A new rule must be delivered somewhere: at least one of push, email or text is chosen.
        /// </summary>
        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            if (!PushNotification && !SendConfirmationEmail && !SendConfirmationText)
            {
                yield return new ValidationResult(
                    "Choose at least one way to deliver the alert.",
                    new[] { nameof(PushNotification), nameof(SendConfirmationEmail), nameof(SendConfirmationText) });
            }
        }
    }
}
