/*
 * An abstract base that gives entities an integer key only derived classes can assign.
 */
using System.ComponentModel.DataAnnotations;

namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    public abstract class BaseEntity
    {
        [Key]
        public int Id { get; protected set; }
    }
}
