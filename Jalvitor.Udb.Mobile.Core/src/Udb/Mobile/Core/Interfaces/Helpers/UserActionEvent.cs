using System.Collections.Generic;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    /// <summary>
    /// What a user action the audit log records carries: where it started, what it acted on, its
    /// kind and one more named value.
    /// </summary>
    public sealed class UserActionEvent
    {
        public string entry_point { get; set; }
        public string entity_name { get; set; }
        public string action_type { get; set; }
        public KeyValuePair<string, string> extra_parameter { get; set; }
    }
}
