/*
 * Declares a record of one user action as an entity. It carries a key, the event it belongs to,
 * optional user and account ids, the brand, an action type, a success flag and response message, a
 * timestamp, and client IP, browser and OS details with optional versions. Event is tied to
 * EventId through ForeignKey, User and Fields are navigations, and EventName and EventCategoryName
 * have no columns.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain
{
    using Jalvitor.Financial.Portal.Api.Core.Domain;

    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    public sealed class UdbUserAction
    {
        /// <summary>
        /// An int key without DatabaseGenerated falls under the EF convention that a single integer
        /// key is generated by the database on insert, unlike the event tables' None.
        /// </summary>
        [Key]
        public int Id
        {
            set
            {
            }
        }

        public int EventId
        {
            set
            {
            }
        }

        /// <summary>
        /// Nullable, so a row can exist with no user or no account, and by EF convention UserId is
        /// the optional foreign key behind User.
        /// </summary>
        public int? UserId
        {
            set
            {
            }
        }

        public int? AccountId
        {
            set
            {
            }
        }

        public int BrandId
        {
            set
            {
            }
        }

        public UserActionType Action
        {
            set
            {
            }
        }

        public bool Success
        {
            set
            {
            }
        }

        public string ResponseMessage
        {
            set
            {
            }
        }

        public DateTimeOffset Timestamp
        {
            set
            {
            }
        }

        /// <summary>
        /// Required rejects null, and under validation also an empty or whitespace-only string;
        /// IpAddress, Browser and OS carry it, the two version fields do not.
        /// </summary>
        [Required]
        public string IpAddress
        {
            set
            {
            }
        }

        [Required]
        public string Browser
        {
            set
            {
            }
        }

        public string BrowserVersion
        {
            set
            {
            }
        }

        [Required]
        public string OS
        {
            set
            {
            }
        }

        public string OSVersion
        {
            set
            {
            }
        }

        /// <summary>
        /// Names EventId as this navigation's foreign key, so the id and the Event row stay one
        /// link.
        /// </summary>
        [ForeignKey("EventId")]
        public UdbUserActionEvent Event
        {
            set
            {
            }
        }

        public UdbUser User
        {
            set
            {
            }
        }

        public IEnumerable<UdbUserActionField> Fields
        {
            set
            {
            }
        }

        /// <summary>
        /// NotMapped keeps EventName and EventCategoryName out of the table, so they are not saved
        /// with the row.
        /// </summary>
        [NotMapped]
        public string EventName
        {
            set
            {
            }
        }

        [NotMapped]
        public string EventCategoryName
        {
            set
            {
            }
        }
    }
}
