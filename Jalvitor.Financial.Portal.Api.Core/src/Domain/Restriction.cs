/*
 * Entity for a named restriction whose links to users go through the UserRestriction rows in
 * UsersAssociations; Name is required.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;

    public sealed class Restriction
    {
		#region Properties
        [Key]
		public int Id { get; set; }

		[Required]
        public string Name { get; set; }
		public string Description { get; set; }
		public ICollection<UserRestriction> UsersAssociations { get; set; }

		#endregion
    }
}
