/*
 * Carries identity, login, contact and brand details, with required fields and lengths declared
 * through DataAnnotations and a ValidCIF check on CIF; checks run only where the model is
 * validated.
 */
using Jalvitor.Financial.Portal.Api.Core.Attributes;
using Jalvitor.Identity.Client.Enums;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    public sealed class EnrollmentViewModel
    {
        private string firstName;
        private string lastName;
        private DateTime dateOfBirth;
        private string ssn;
        private string cif;
        private string userName;
        private string password;
        private string email;
        private string phoneNumber;
        private int brandId;
        private UserType userType;
        private Jalvitor.Identity.Client.Enums.UserState? userState;
        private UserSubType? userSubType;
        private Jalvitor.Identity.Client.Enums.PreloadUserStatus preloadedUser;


        /// <summary>
        /// Required rejects null, empty and whitespace-only strings, and StringLength caps the
        /// length, so a 51-character first name fails.
        /// </summary>
        [Required]
        [StringLength(50)]
        public string FirstName { get => firstName; set { firstName = value; } }
        [Required]
        [StringLength(100)]
        public string LastName { get => lastName; set { lastName = value; } }
        public DateTime DateOfBirth { get => dateOfBirth; set { dateOfBirth = value; } }
        public string SSN { get => ssn; set { ssn = value; } }
        [ValidCIF]
        public string CIF { get => cif; set { cif = value; } }
        public string UserName { get => userName; set { userName = value; } }
        [Required]
        [StringLength(100)]
        public string Password { get => password; set { password = value; } }
        [Required]
        [StringLength(100)]
        public string Email { get => email; set { email = value; } }
        /// <summary>
        /// Without Required, a null phone number passes, since StringLength accepts null and only
        /// limits length to 20.
        /// </summary>
        [StringLength(20)]
        public string PhoneNumber { get => phoneNumber; set { phoneNumber = value; } }
        [Required]
        public int BrandId { get => brandId; set { brandId = value; } }
        /// <summary>
        /// DefaultValue is metadata only and assigns nothing; an unset UserType holds the enum's
        /// zero value.
        /// </summary>
        [Required]
        [DefaultValue(UserType.SoftToken)]
        public UserType UserType { get => userType; set { userType = value; } }
        /// <summary>
        /// Nullable, so Required fails here when no value is set; the listed default is not applied
        /// to the field.
        /// </summary>
        [Required]
        [DefaultValue(Jalvitor.Identity.Client.Enums.UserState.SoftTokenPendingSFLTMigration)]
        public Jalvitor.Identity.Client.Enums.UserState? UserState { get => userState; set { userState = value; } }
        /// <summary>
        /// Domain.UserSubType names this namespace's type, not one from Identity.Client.Enums.
        /// </summary>
        [Required]
        [DefaultValue(Domain.UserSubType.NewWebSignup)]
        public UserSubType? UserSubType { get => userSubType; set { userSubType = value; } }
        /// <summary>
        /// Set-only, so the status can be assigned but not read from outside this class.
        /// </summary>
        [Required]
        [DefaultValue(Jalvitor.Identity.Client.Enums.PreloadUserStatus.NONE)]
        public Jalvitor.Identity.Client.Enums.PreloadUserStatus PreloadedUser { set { preloadedUser = value; } }
    }
}
