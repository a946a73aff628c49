/*
 * Holds sign-up input, with per-field length limits that apply when DataAnnotations validation
 * runs; UserName is checked by the ValidUserName attribute instead of a length limit.
 */
using Jalvitor.Financial.Portal.Api.Core.Attributes;
using System;
using System.ComponentModel.DataAnnotations;

namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    public sealed class SignUpViewModel
    {
        [StringLength(50, ErrorMessage = "Firstname exceeded the limit length.")]
        public string FirstName { get; set; } = null;

        [StringLength(100, ErrorMessage = "Lastname exceeded the limit length.")]
        public string LastName { get; set; } = null;
        /// <summary>
        /// This is a non-nullable DateTime, so an omitted birth date reads as DateTime.MinValue
        /// rather than null.
        /// </summary>
        public DateTime DateOfBirth { get; set; }

        /// <summary>
        /// Nine characters fit digits only, such as 123456789, while the dashed form 123-45-6789 is
        /// 11 characters and fails.
        /// </summary>
        [StringLength(9, ErrorMessage = "SSN exceeded the limit length.")]
        public string SSN { get; set; } = null;

        [ValidUserName]
        public string UserName { get; set; } = null;

        [StringLength(100, ErrorMessage = "Password exceeded the limit length.")]
        public string Password { get; set; } = null;

        [StringLength(100, ErrorMessage = "Useremail exceeded the limit length.")]
        public string UserEmail { get; set; } = null;
        [StringLength(20, ErrorMessage = "Cellphone exceeded the limit length.")]
        public string CellphoneNumber { get; set; } = null;
        /// <summary>
        /// Defaults to true, so a request that leaves this field out counts as preregistration.
        /// </summary>
        public bool IsPreregistration { get; set; } = true;
        public string BrandCode { get; set; } = null;
    }
}
