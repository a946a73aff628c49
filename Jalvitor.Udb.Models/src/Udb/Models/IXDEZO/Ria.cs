/*
 * Holds an RIA's string id and name, the linked UdbUserId, its client portal status, and two flags
 * for custom branding and a custom secondary logo.
 */
using System;

namespace Jalvitor.Udb.Models.IXDEZO
{
    using Jalvitor.Udb.Models.IXDEZO.Enums;

    /// <summary>
    /// Object to represent RIA.
    /// </summary>
    public sealed class Ria
    {
        public string RiaId { get; set; }

        public string Name { get; set; }

        public int UdbUserId { get; set; }
        
        public ClientPortalStatusType ClientPortalStatus { get; set; }

        public bool UseCustomBranding { get; set; }

        public bool UseCustomSecondaryLogo { get; set; }
    }
}
