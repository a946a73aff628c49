/*
 * Validation attribute in which each instance owns its own ValidationResult list. The constructor
 * creates the list empty, and the readonly field is never reassigned.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Jalvitor.Financial.Portal.Api.Core.Attributes
{
    public sealed class ValidateListItemsAttribute : ValidationAttribute
    {
        protected readonly List<ValidationResult> validationResults;

        public ValidateListItemsAttribute() => validationResults = new List<ValidationResult>();
    }
}
