/*
 * Adds to MultiFactorRequest a one-time code that validation accepts only at exactly six
 * characters, of any kind.
 */
using System.ComponentModel.DataAnnotations;

namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    public sealed class MultiFactorRequestViewModel : MultiFactorRequest
    {
        #region Class Properties
        [Required]
        [StringLength(6, MinimumLength = 6)]
        public string OTP { get; set; }
        #endregion
    }
}
