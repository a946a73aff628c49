/*
 * Entity for a question that may sit under a Parent question, with a display order and an optional
 * user sub-type filter.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using Jalvitor.Financial.Portal.Api.Core.Attributes;

    public sealed class Question
    {
		#region Properties

		/// <summary>
		/// The database does not generate Id, so every row must be given its key explicitly.
		/// </summary>
		[Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
		public int Id { get; set; }

		[SeedUpdatable]
		public string Description { get; set; }

		[SeedUpdatable]
		public string ImageUrl { get; set; }

		public Question Parent { get; set; }

		[SeedUpdatable]
		public int Order { get; set; } = 0;

		[SeedUpdatable]
		public UserSubType? UserSubTypeFilter { get; set; }

		[SeedUpdatable]
		public string Url { get; set; }

		#endregion
	}
}
