using System;

namespace Jalvitor.Udb.Models.Enrollment.Trading
{
    /// <summary>
    /// The request of an application's saved trading information: the application's id (the one
    /// being filled in when none is given).
    /// </summary>
    public sealed class GetSavedTradingDataRequest
    {
        public Guid? ApplicationId { get; set; }
    }
}
