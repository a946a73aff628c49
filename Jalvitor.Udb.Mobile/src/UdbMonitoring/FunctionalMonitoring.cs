using System.Collections.Generic;
using Newtonsoft.Json;

namespace Jalvitor.Udb.Mobile.UdbMonitoring
{
    public static class FunctionalMonitoring
    {
        /// <summary>
        /// The variables of a failure as the JSON text a monitoring case carries; "{}" for none.
        /// </summary>
        public static string GetVariableForException(IDictionary<string, object> variables)
        {
            return JsonConvert.SerializeObject(variables ?? new Dictionary<string, object>());
        }
    }
}
