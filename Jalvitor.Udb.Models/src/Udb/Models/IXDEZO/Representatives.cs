/*
 * Describes one representative: an id, whether they are the primary one, name, phone and e-mail,
 * and the ManagedAccounts listed under them, each with its affiliated bank's details.
 */
using System;
using System.Collections.Generic;

namespace Jalvitor.Udb.Models.IXDEZO
{
    /// <summary>
    /// Object to represent Representatives.
    /// </summary>
    public sealed class Representatives
    {
        public int RepId { get; set; }

        public bool IsPrimary { get; set; }

        public string CommonName { get; set; }

        public string Phone { get; set; }

        public string Email { get; set; }

        public IEnumerable<ManagedAccounts> ManagedAccounts { get; set; }
    }
}
