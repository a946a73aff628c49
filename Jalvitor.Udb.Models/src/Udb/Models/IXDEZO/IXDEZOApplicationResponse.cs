using System;

namespace Jalvitor.Udb.Models.IXDEZO
{
    /// <summary>
    /// Result of submitting an IXDEZOApplication; ApplicationId is a Guid so it can be created without
    /// a database round trip.
    /// </summary>
    public sealed class IXDEZOApplicationResponse
    {
        public Guid ApplicationId { get; set; }
        public string ApplicationStatus { get; set; }
        public string ConfirmationNumber { get; set; }
    }
}
