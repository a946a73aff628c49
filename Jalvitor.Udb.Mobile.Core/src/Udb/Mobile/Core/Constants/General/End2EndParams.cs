using System;

namespace Jalvitor.Udb.Mobile.Core.Constants.General
{
    /// <summary>
    /// Start times (UTC) of the calls measured end to end, stamped by the API handlers before the call.
    /// </summary>
    public static class End2EndParams
    {
        public static DateTime AccountsStart { get; set; }
    }
}
