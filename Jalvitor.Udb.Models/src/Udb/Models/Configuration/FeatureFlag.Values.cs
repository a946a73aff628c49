using System.Collections.Generic;

namespace Jalvitor.Udb.Models.Configuration
{
    /// <summary>A flag's key, the app builds it is on for, and its value (a comma list where it lists codes).</summary>
    public sealed partial class FeatureFlag
    {
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore] public string Key => FeatureFlagKey;
        public List<string> AllowedValues { get; set; }
        public string Value { get; set; }
    }
}
