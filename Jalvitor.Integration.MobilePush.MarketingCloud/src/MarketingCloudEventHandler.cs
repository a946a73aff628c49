using MobilePush.MarketingCloud.iOS;
using Foundation;
using Jalvitor.Integration.MobilePush.MarketingCloud.Abstractions;

namespace Jalvitor.Integration.MobilePush.MarketingCloud
{
  /// <summary>
  /// Marketing cloud event handler.
  /// </summary>
  public sealed class MarketingCloudEventHandler : MarketingCloudSDKEventDelegate
  {
	/// <summary>
	/// The handler field has the app-side interface type, not the SDK delegate type.
	/// </summary>
	IMarketingCloudEventDelegate Handler;

	/// <summary>
	/// Initializes a new instance of the <see cref="T:Jalvitor.Integration.MobilePush.MarketingCloud.MarketingCloudEventHandler"/> class.
	/// </summary>
	/// <param name="handler">Handler.</param>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public MarketingCloudEventHandler(IMarketingCloudEventDelegate handler)
	{
	}
  }	
}
