/*
 * The member data sent when asking for terms, checked by data annotations. Most inputs have
 * private getters, so code outside the class can set them but cannot read them back.
 */
using Jalvitor.Udb.Models.CreditScores.Enums;
using System;
using System.ComponentModel.DataAnnotations;

namespace Jalvitor.Udb.Models.CreditScores
{
    public sealed class UdbUserDataRequest
    {
        [Required(AllowEmptyStrings = false)]
        public string SSN { private get; set; }
        [Required]
        public DateTime Birthdate { private get; set; }
        [Required(AllowEmptyStrings = false)]
        public string Address { private get; set; }
        /// <summary>
        /// Suite is the only address part that may be left out.
        /// </summary>
        public string Suite { private get; set; }
        [Required(AllowEmptyStrings = false)]
        public string City { private get; set; }
        [Required]
        public UdbState State { private get; set; }
        [Required(AllowEmptyStrings = false)]
        public string PostalCode { private get; set; }
        /// <summary>
        /// Must be at least 1, so 0 or a negative count fails validation.
        /// </summary>
        [Required]
        [Range(1, int.MaxValue)]
        public int NumberOfRequests { private get; set; }

        /// <summary>The member the terms are asked for (the terms screen's request).</summary>
        public UdbUserData UdbUserData { get; set; }
    }
}
