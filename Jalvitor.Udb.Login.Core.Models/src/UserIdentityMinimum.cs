/*
 * Holds a user identity made of name parts, status, CIF, contact data, a birthdate and an optional
 * brand id. Every property is a plain read-write wrapper over its private field, with no
 * validation or conversion, so values come back exactly as callers set them. The System import is
 * needed only for the DateTime birthdate.
 */
using System;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Login.Core.Models
{
    /// <summary>
    /// Identity without SSN, gender, registration date or enrollment flags.
    /// </summary>
    public sealed class UserIdentityMinimum
    {
        /// <summary>
        /// Defaults to zero when never set, unlike BrandId, which defaults to null.
        /// </summary>
        public int UserId
        {
            get => _userId;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _userId = value;
        }
        public string UserName
        {
            get => _userName;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _userName = value;
        }
        public string FirstName
        {
            get => _firstName;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _firstName = value;
        }
        public string LastName
        {
            get => _lastName;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _lastName = value;
        }
        public string MiddleName
        {
            get => _middleName;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _middleName = value;
        }
        /// <summary>
        /// Status, CIF, phone number and address are free-form strings. No member here limits or
        /// parses them, and each one is null until it is assigned.
        /// </summary>
        public string Status
        {
            get => _status;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _status = value;
        }
        public string CIF
        {
            get => _cif;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _cif = value;
        }
        public string Email
        {
            get => _email;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _email = value;
        }
        /// <summary>
        /// Held as a string, so formatting such as a leading plus sign or leading zeros is kept.
        /// </summary>
        public string PhoneNumber
        {
            get => _phoneNumber;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _phoneNumber = value;
        }
        /// <summary>
        /// One string holds the whole address, and nothing here splits it into parts.
        /// </summary>
        public string Address
        {
            get => _address;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _address = value;
        }
        /// <summary>
        /// Not nullable, so an unset birthdate holds DateTime.MinValue rather than null.
        /// </summary>
        public DateTime Birthdate
        {
            get => _birthdate;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _birthdate = value;
        }
        /// <summary>
        /// Nullable, so a user with no brand keeps null instead of zero.
        /// </summary>
        public int? BrandId
        {
            get => _brandId;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _brandId = value;
        }
        #region Privates
        /// <summary>
        /// Each backing field starts at its language default until its setter runs, so a new
        /// instance reports zero, nulls and DateTime.MinValue.
        /// </summary>
        private int _userId;
        private string _userName;
        private string _firstName;
        private string _lastName;
        private string _middleName;
        private string _status;
        private string _cif;
        private string _email;
        private string _phoneNumber;
        private string _address;
        private DateTime _birthdate;
        private int? _brandId;
        #endregion
    }
}
