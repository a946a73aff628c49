/*
 * Join entity linking one user to one restriction; UserId and RestrictionId are the foreign keys
 * behind the User and Restriction navigation properties.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain;

public sealed class UdbUserRestriction
    {
        [Key]
        public int Id { get; set; }
        
        public int UserId { get; set; }
        
        public int RestrictionId { get; set; }
        
        [ForeignKey(nameof(UserId))]
        public UdbUser User { get; set; }
        
        [ForeignKey(nameof(RestrictionId))]
        public UdbRestriction Restriction { get; set; }
    }
