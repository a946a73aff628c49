/*
 * Carries a user id, the username and password to attach to it, an old password and the Udb
 * account fields. Validation also checks that the id was actually assigned, since an int property
 * alone cannot show whether it was set.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain
{
    /// <summary>
    /// Request to attach a username and password to a user id. By default, RequiredAttribute
    /// rejects both null and empty strings during model validation.
    /// </summary>
    public sealed class UdbAddUserCredentialsRequest : IValidatableObject
    {
        /// <summary>
        /// [Required] cannot fail on a non-nullable int, which is why a nullable backing field and
        /// Validate are used.
        /// </summary>
        [Required]
        public int UserId
        {
            // Reads 0 when never assigned, so callers cannot tell an unset id from an explicit 0
            // through this getter.
            get => userId ?? 0;
            set => userId = value;
        }

        [Required]
        public string Username
        {
            get => username;
            set => username = value;
        }

        [Required]
        public string Password
        {
            get => password;
            set => password = value;
        }

        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // Null only if the setter never ran, for example when bound input had no UserId. An
            // explicit 0 passes.
            if (userId == null)
            {
                yield return new ValidationResult("The UserId field is required.", new[] { nameof(UserId) });
            }
        }

        private int? userId;
        private string username;
        private string password;
        public string OldPassword { get; set; }

        public int UdbUserId { get; set; }
        public string UdbUsername { get; set; }
        public string UdbTemporaryPassword { get; set; }
    }
}
