/*
 * Declares an event category with an application-supplied id, a required name, a description, and
 * the events that belong to it, the other end of UdbUserActionEvent's Category foreign key.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain
{
    using Jalvitor.Financial.Portal.Api.Core.Attributes;

    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    public sealed class UdbUserActionEventCategory
    {
        /// <summary>
        /// With DatabaseGeneratedOption.None the id is not generated on insert, so adding a
        /// category whose Id is already in use fails on the key.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Id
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

        public IEnumerable<UdbUserActionEvent> Events
        {
            set
            {
            }
        }
    }
}
