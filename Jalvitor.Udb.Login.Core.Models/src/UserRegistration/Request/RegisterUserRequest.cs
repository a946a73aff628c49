/*
 * Collects the details needed to register a user: first and last name, email, an optional phone
 * number, terms acceptance and a white-label flag. Data annotations mark the names, the email and
 * the terms flag as required, and each property stores into its own field.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Login.Core.Models.UserRegistration.Request
{
    public sealed class RegisterUserRequest
    {
        #region Publics
        [Required]
        public string FirstName
        {
            get => _firstName;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _firstName = value;
        }

        [Required]
        public string LastName
        {
            get => _lastName;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _lastName = value;
        }

        [Required]
        public string Email
        {
            get => _email;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _email = value;
        }

        /// <summary>
        /// Not required, so PhoneNumber may be null or empty.
        /// </summary>
        public string PhoneNumber
        {
            get => _phoneNumber;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _phoneNumber = value;
        }

        /// <summary>
        /// [Required] rejects only null, which a bool can never hold, so false passes validation
        /// just as true does.
        /// </summary>
        [Required]
        public bool HasAcceptedTandC
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _hasAcceptedTandC = value;
        }
        public bool IsWhiteLabelUser
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _isWhiteLabelUser = value;
        }
        #endregion
        #region Privates

        private string _firstName;
        private string _lastName;
        private string _email;
        private string _phoneNumber;
        private bool _hasAcceptedTandC;
        private bool _isWhiteLabelUser;
        #endregion
    }
}
