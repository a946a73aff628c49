using System.Collections.Generic;

namespace Jalvitor.Udb.Models.Configuration
{
    /// <summary>
    /// A named group of feature flags: a flag present in the group is on.
    /// </summary>
    public sealed class FeatureFlagGroup
    {
        public string Key { get; set; }
        public List<FeatureFlag> Flags { get; set; }
    }
}
