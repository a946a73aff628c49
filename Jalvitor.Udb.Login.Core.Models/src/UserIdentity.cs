/*
 * Describes a user's identity record: identifiers, name parts, contact details, SSN and birthdate,
 * brand, registration and enrollment flags, and a list of addresses. Every property reads or
 * writes its own private field with no checks. The exception is the address list, which starts as
 * an empty list instead of null. The single Address string and the Addresses list are separate
 * fields, and nothing in the class keeps them in step.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Jalvitor.Identity.Client.Enums;

namespace Jalvitor.Udb.Login.Core.Models
{
    public sealed class UserIdentity
    {
        /// <summary>
        /// This numeric id and the string Id at the end of the class are stored separately, and the
        /// class does nothing to keep them consistent.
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
        public string Suffix
        {
            get => _suffix;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _suffix = value;
        }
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
        public string PhoneNumber
        {
            get => _phoneNumber;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _phoneNumber = value;
        }
        /// <summary>
        /// No masking or format check is applied here, so the string is kept exactly as assigned.
        /// </summary>
        public string SSN
        {
            get => _ssn;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _ssn = value;
        }
        public string Gender
        {
            get => _gender;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _gender = value;
        }
        public string Address
        {
            get => _address;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _address = value;
        }
        /// <summary>
        /// A non-nullable DateTime, so a birthdate that was never set reads as DateTime.MinValue
        /// rather than null.
        /// </summary>
        public DateTime Birthdate
        {
            get => _birthdate;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _birthdate = value;
        }
        /// <summary>
        /// Nullable here, unlike the int BrandId on UdbAuthenticationToken, so a missing brand is
        /// null rather than 0.
        /// </summary>
        public int? BrandId
        {
            get => _brandId;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _brandId = value;
        }
        /// <summary>
        /// Like Birthdate, this holds DateTime.MinValue until it is assigned.
        /// </summary>
        public DateTime RegistrationDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _registrationDate = value;
        }
        /// <summary>
        /// An enum from the identity client library, so an unset value takes that enum's zero
        /// value.
        /// </summary>
        public PreloadUserStatus PreloadedUser
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _preloadedUser = value;
        }
        public bool EnrollmentCompleted
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _enrollmentCompleted = value;
        }
        /// <summary>
        /// Stores into _pfmEnabled; the property and field names differ, so search by either name
        /// when tracing this flag.
        /// </summary>
        public bool InsightsEnabled
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _pfmEnabled = value;
        }

        /// <summary>
        /// The setter replaces the list reference outright, so assigning null throws away the
        /// initial empty list and leaves Addresses null.
        /// </summary>
        public List<Address> Addresses
        {
            get => _addresses;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _addresses = value;
        }

        #region Privates
        private int _userId;
        private string _userName;
        private string _firstName;
        private string _lastName;
        private string _middleName;
        private string _suffix;
        private string _status;
        private string _cif;
        private string _email;
        private string _phoneNumber;
        private string _ssn;
        private string _gender;
        private string _address;
        private DateTime _birthdate;
        private int? _brandId;
        private DateTime _registrationDate;
        private PreloadUserStatus _preloadedUser;
        private bool _enrollmentCompleted;
        private bool _pfmEnabled;
        /// <summary>
        /// Initialized to an empty list so that callers can Add to Addresses on a new instance
        /// without a null check.
        /// </summary>
        private List<Address> _addresses = new List<Address>();
        #endregion
        
        /// <summary>
        /// The identity key; the portal fills it with the user name (see the AutoMapping profile).
        /// </summary>
        public string Id { get; set; }
    }
}
