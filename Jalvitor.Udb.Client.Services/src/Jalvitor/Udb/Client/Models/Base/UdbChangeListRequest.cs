using System;

namespace Jalvitor.Udb.Client.Models.Base
{
    /// <summary>
    /// The user's credit score changes between two dates (udb/creditscores/getcreditscorechangelist).
    /// </summary>
    public sealed class UdbChangeListRequest : UdbRequestBase
    {
        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }
    }
}
