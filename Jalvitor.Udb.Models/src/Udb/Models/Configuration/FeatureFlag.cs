namespace Jalvitor.Udb.Models.Configuration
{
	public sealed partial class FeatureFlag
    {
		/// <summary>
		/// Plain record with no defaults. Name may be null.
		/// </summary>
		public int Id { get; set; }
		/// <summary>The key the flags' list is kept under in the cache.</summary>
		public const string KeyName = nameof(FeatureFlag);
		public string Name { get; set; }
		public string FeatureFlagKey { get; set; }
		public bool HomeVisibilityFlag { get; set; }
		public bool FeatureFlagState { get; set; }
		/// <summary>The flag's key and state under the names the applications screens read.</summary>
		public string Feature => FeatureFlagKey;
		public bool Enabled => FeatureFlagState;
		/// <summary>The flag's key and state by the names the account settings read.</summary>
		[Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore] public string FeatureKey => FeatureFlagKey;
		[Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore] public bool IsEnabled => FeatureFlagState;
    }
}
