namespace Jalvitor.Udb.Mobile.Core.Utilities.Extensions
{
    using System.Collections.Generic;

    public static class ParameterExtensions
    {
        /// <summary>Sets the value under its name (replacing one already there).</summary>
        public static void AddParameter(this IDictionary<string, object> parameters, string key, object value)
            => parameters[key] = value;
    }
}
