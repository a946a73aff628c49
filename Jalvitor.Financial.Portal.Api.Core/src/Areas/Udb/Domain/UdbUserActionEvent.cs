/*
 * Declares an event type that user actions refer to: an id the application supplies, a category id
 * tied to Category through ForeignKey, a required name, a description, and UserActions as the
 * reverse side of UdbUserAction.Event.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain
{
    using Jalvitor.Financial.Portal.Api.Core.Attributes;

    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    public sealed class UdbUserActionEvent
    {
        /// <summary>
        /// DatabaseGeneratedOption.None means the database does not generate this key, so each
        /// row's Id must be given when it is added.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Id
        {
            set
            {
            }
        }

        [SeedUpdatable]
        public int CategoryId
        {
            set
            {
            }
        }

        [Required]
        [SeedUpdatable]
        public string Name
        {
            set
            {
            }
        }

        [SeedUpdatable]
        public string Description
        {
            set
            {
            }
        }

        [ForeignKey("CategoryId")]
        public UdbUserActionEventCategory Category
        {
            set
            {
            }
        }

        public IEnumerable<UdbUserAction> UserActions
        {
            set
            {
            }
        }
    }
}
