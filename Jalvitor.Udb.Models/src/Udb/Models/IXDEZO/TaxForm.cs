/*
 * Describes one tax form: its type and year, a host key, a ResourceUrl with its expiration time,
 * and its name, description and date.
 */
using System;

namespace Jalvitor.Udb.Models.IXDEZO
{
    /// <summary>
    /// Object to represent TaxForm.
    /// </summary>
    public sealed class TaxForm
    {
        public string TaxFormType { get; set; }

        /// <summary>
        /// The year is held as a string, not a number.
        /// </summary>
        public string TaxYear { get; set; }

        public string HostKey { get; set; }

        public string ResourceUrl { get; set; }

        public DateTime ResourceExpiration { get; set; }

        public string TaxFormName { get; set; }

        public string TaxFormDescription { get; set; }

        public DateTime TaxFormDate { get; set; }
    }
}
