using System;

namespace Jalvitor.Udb.Common.Log
{
    /// <summary>The log a screen writes a handled error to: the screens' log (Core.Utilities.Log).</summary>
    public static class Log
    {
        public static void Error(string message, Exception exception)
        {
            Jalvitor.Udb.Mobile.Core.Utilities.Log.Error(message);
            Jalvitor.Udb.Mobile.Core.Utilities.Log.Error(exception);
        }
    }
}
