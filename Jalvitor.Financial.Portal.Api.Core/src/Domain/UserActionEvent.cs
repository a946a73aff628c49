/*
 * Entity for a kind of user action. It is tied to a category by CategoryId and lists the
 * UserAction rows that record it.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using Jalvitor.Financial.Portal.Api.Core.Attributes;
    using Jalvitor.Financial.Portal.Api.Core.Domain;

	/// <summary>
	/// Defines the <see cref="UserActionEvent" />
	/// </summary>
	public sealed class UserActionEvent
	{
		#region Properties
		/// <summary>
		/// Ids are supplied rather than generated, so each event keeps the fixed Id that
		/// UserAction.EventId refers to.
		/// </summary>
		[Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
		public int Id { get; set; }

		[SeedUpdatable]
		public int CategoryId { get; set; }

		[Required, SeedUpdatable]
		public string Name { get; set; }

		[SeedUpdatable]
		public string Description { get; set; }

		[ForeignKey("CategoryId")]
		public UserActionEventCategory Category { get; set; }

		public IEnumerable<UserAction> UserActions { get; set; }

		#endregion
	}
}
