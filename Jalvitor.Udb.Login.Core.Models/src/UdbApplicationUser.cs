/*
 * Holds a user's identity status as a nullable number, plus a registration status and a user
 * identity string, each kept in its own private field.
 */
using Jalvitor.Udb.Models.Profile;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Login.Core.Models
{
    public sealed class UdbApplicationUser
    {
        /// <summary>
        /// Nullable, so null is a state distinct from an identity status of 0.
        /// </summary>
        public int? IdentityStatus
        {
            get => _identityStatus;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _identityStatus = value;
        }

        public string RegistrationStatus
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _registrationStatus = value;
        }
        public string UserIdentity
        {
            get => _userIdentity;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _userIdentity = value;
        }
        #region Privates
        private int? _identityStatus;
        private string _registrationStatus;
        private string _userIdentity;
        #endregion

    }
}
