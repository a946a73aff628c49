/*
 * Join entity linking one BrivodorUser to one Restriction by their Ids, with navigation properties
 * to both. Restriction.UsersAssociations holds these rows.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;

    public sealed class UserRestriction
    {
		#region Properties

		[Key]
        public int Id { get; set; }
		public int UserId { get; set; }
		public int RestrictionId { get; set; }

		[ForeignKey("UserId")]
		public BrivodorUser User { get; set; }

		[ForeignKey("RestrictionId")]
		public Restriction Restriction { get; set; }
        #endregion        
	}
}
