using System.Collections.Generic;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>
    /// The parameters of an analytics event, added one by one (Param returns the same set).
    /// </summary>
    public sealed class AnalyticEventParams : Dictionary<string, string>
    {
        public AnalyticEventParams Param(string name, string value)
        {
            this[name] = value;
            return this;
        }
    }
}
