/*
 * Maps the user row to the PBanking_Owner.BRIVODORUser table through data annotations. The
 * database generates Id on insert, MaxLength sets the column widths, and Username is kept out of
 * the table.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    /// <summary>
    /// The portal's user record (table BRIVODORUser; the migrations add its columns), also the
    /// reply shape of the user calls.
    /// </summary>
    [Table("BRIVODORUser", Schema = "PBanking_Owner")]
    public sealed class BrivodorUser
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }
        /// <summary>
        /// Limited to 320 characters, like EmailAddress and MemberUserName.
        /// </summary>
        [MaxLength(320)]
        public string UserName { get; set; }
        [MaxLength(320)]
        public string EmailAddress { get; set; }
        [MaxLength(320)]
        public string MemberUserName { get; set; }
        public string MemberNumber { get; set; }
        public int Status { get; set; }
        public DateTime CreateDate { get; set; }
        [MaxLength(100)]
        public string ContactId { get; set; }
        public string CurrentOperation { get; set; }
        [MaxLength(50)]
        public string CustomerRecordId { get; set; }
        public DateTime EasyLoginDate { get; set; }
        [MaxLength(100)]
        public string EasyLoginTitle { get; set; }
        [MaxLength(128)]
        public string Environment { get; set; }
        [MaxLength(64)]
        public string ExternalId { get; set; }
        [MaxLength(24)]
        public string Index { get; set; }
        /// <summary>
        /// Stored as strings rather than bools, so any text fits; nothing here limits them to true
        /// or false.
        /// </summary>
        public string IsPersistent { get; set; }
        public string IsUser { get; set; }
        [MaxLength(100)]
        public string RelationshipId { get; set; }
        /// <summary>
        /// Two characters at most, and SmsSent below allows one.
        /// </summary>
        [MaxLength(2)]
        public string ResidenceCountry { get; set; }
        [MaxLength(1)]
        public string SmsSent { get; set; }
        [MaxLength(50)]
        public string UserAddress { get; set; }
        public string UserUniqueId { get; set; }
        public DateTime PreLoadEnd { get; set; }
        public string PreLoadStatus { get; set; }
        public string DisplayName { get; set; }
        /// <summary>
        /// Not stored, so its value is lost after a round trip through the table; it differs from
        /// the mapped UserName only by letter case.
        /// </summary>
        [NotMapped]
        public string Username { get; set; }
        public bool IsEmailAddressValid { get; set; }
        public bool IsFirstLogin { get; set; }
        /// <summary>
        /// The only nullable date; CreateDate, EasyLoginDate, PreLoadEnd and CreationDateTime hold
        /// DateTime.MinValue when never set.
        /// </summary>
        public DateTime? ExpirationDate { get; set; }
        public DateTime CreationDateTime { get; set; }
        public int RetryCount { get; set; }
        public int LockoutWaitTimeMinutes { get; set; }
    }
}
