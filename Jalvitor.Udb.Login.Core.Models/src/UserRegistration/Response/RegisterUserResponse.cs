/*
 * Describes the outcome of a registration. It carries the user id and a registration token. Its
 * flags cover an existing identity, email and phone matches, and the presence of a username,
 * password, SSN and Dob. Each property writes to its own private field, and nothing here derives
 * one flag from another.
 */
using Jalvitor.Udb.Login.Core.Models.Authentication.Response.Interfaces;
using System;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Login.Core.Models.UserRegistration.Response
{
    public sealed class RegisterUserResponse
    {
        /// <summary>
        /// An int, so a response built without setting UserId carries 0.
        /// </summary>
        public int UserId
        {
            get => _userId;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _userId = value;
        }
        /// <summary>
        /// Each bool flag starts false, so a flag left unset cannot be told apart from an explicit
        /// false.
        /// </summary>
        public bool IsExistingIdentity
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _isExistingIdentity = value;
        }
        public bool IsEmailMatch
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _isEmailMatch = value;
        }
        public bool IsPhoneMatch
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _isPhoneMatch = value;
        }
        public bool HasUsername
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _hasUsername = value;
        }
        public bool HasPassword
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _hasPassword = value;
        }
        /// <summary>
        /// Guid is a struct, so this property never holds null.
        /// </summary>
        public Guid RegistrationToken
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _registrationToken = value;
        }
        public bool HasSsn
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _hasSsn = value;
        }
        public bool HasDob
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _hasDob = value;
        }
        #region Privates
        private int _userId;
        private bool _isExistingIdentity;
        private bool _isEmailMatch;
        private bool _isPhoneMatch;
        private bool _hasUsername;
        private bool _hasPassword;
        private Guid _registrationToken;
        private bool _hasSsn;
        private bool _hasDob;
        #endregion
    }
}
