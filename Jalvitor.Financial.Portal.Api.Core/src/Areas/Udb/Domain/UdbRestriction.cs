/*
 * Declares a restriction entity: Id is its key, Name is required and Description optional, and
 * UsersAssociations links it to users through UdbUserRestriction.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain
{
    public sealed class UdbRestriction
    {
        [Key]
        public int Id
        {
            set
            {
            }
        }

        /// <summary>
        /// Required rejects null, and under validation also an empty or whitespace-only name, since
        /// AllowEmptyStrings defaults to false.
        /// </summary>
        [Required]
        public string Name
        {
            set
            {
            }
        }

        public string Description
        {
            set
            {
            }
        }

        public ICollection<UdbUserRestriction> UsersAssociations
        {
            set
            {
            }
        }
    }
}
