/*
 * Validation attribute type that adds no members or overrides to ValidationAttribute.
 */
using System.ComponentModel.DataAnnotations;

namespace Jalvitor.Financial.Portal.Api.Core.Attributes
{
    public sealed class ValidUserNameAttribute : ValidationAttribute
    {
    }
}
