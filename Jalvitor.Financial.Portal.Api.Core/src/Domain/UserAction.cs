/*
 * Entity recording one user action: which event happened, for which user, account and brand,
 * whether it succeeded, when it happened, and from which IP address, browser and OS.
 * UserActionField rows hold its detail values. EventName and EventCategoryName are NotMapped, so
 * they are never stored and must be filled in code.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System;

	public sealed class UserAction
	{
		#region Properties

		[Key]
		public int Id { get; set; }

		public int EventId { get; set; }

		/// <summary>
		/// UserId and AccountId are nullable, so an action can be stored with no known user or
		/// account.
		/// </summary>
		public int? UserId { get; set; }

		public int? AccountId { get; set; }

		public int BrandId { get; set; }

		public UserActionType Action { get; set; }

		public bool Success { get; set; }

		public string ResponseMessage { get; set; }

		public DateTimeOffset Timestamp { get; set; }

		[Required]
		public string IpAddress { get; set; }

		[Required]
		public string Browser { get; set; }

		public string BrowserVersion { get; set; }

		[Required]
		public string OS { get; set; }

		public string OSVersion { get; set; }

		[ForeignKey("EventId")]
		public UserActionEvent Event { get; set; }

		public BrivodorUser User { get; set; }

		public IEnumerable<UserActionField> Fields { get; set; }

		[NotMapped]
		public string EventName { get; set; }
		
		[NotMapped]
		public string EventCategoryName { get; set; }

		#endregion
	}
}
