using Xamarin.Forms;

namespace Jalvitor.Elrilia.Mobile.Core.Models.ManagedPortfolio
{
	/// <summary>
	/// One slice of the asset allocation display, with its share and the color used for its frame.
	/// </summary>
	public sealed partial class PortfolioAssets
	{
		public int Id { get; set; }
		public string Description { get; set; }
		/// <summary>
		/// Share of this asset; the scale, 0 to 1 or 0 to 100, is set by the code that fills it.
		/// </summary>
		public decimal Percentage { get; set; }
		/// <summary>An asset class of a portfolio: its name, its share of the holdings and its target.</summary>
		public string AssetName { get; set; }
		public decimal AssetPercentage { get; set; }
		public decimal AssetTarget { get; set; }
		public string DescriptionAutomationId { get; set; }
		public string PercentageAutomationId { get; set; }
		public Color FrameColor { get; set; }
    }
}
