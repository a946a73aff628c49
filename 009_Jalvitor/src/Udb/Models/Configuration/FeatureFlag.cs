namespace Jalvitor.Udb.Models.Configuration
{
	public sealed class FeatureFlag
    {
		/// <summary>
		/// Plain record with no defaults. Name may be null.
		/// </summary>
		public int Id { get; set; }
		public string Name { get; set; }
		public string FeatureFlagKey { get; set; }
		public bool HomeVisibilityFlag { get; set; }
		public bool FeatureFlagState { get; set; }
    }
}
