/*
 * Entity grouping UserActionEvent kinds under a named category; Name is required.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using Jalvitor.Financial.Portal.Api.Core.Attributes;

	/// <summary>
	/// Defines the <see cref="UserActionEventCategory" />
	/// </summary>
	public sealed class UserActionEventCategory
	{
		#region Properties
		/// <summary>
		/// Id is supplied, not generated by the database, and is the value that
		/// UserActionEvent.CategoryId points at.
		/// </summary>
		[Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
		public int Id { get; set; }

		[Required, SeedUpdatable]
		public string Name { get; set; }

		[SeedUpdatable]
		public string Description { get; set; }

		public IEnumerable<UserActionEvent> Events { get; set; }

		#endregion
	}
}
