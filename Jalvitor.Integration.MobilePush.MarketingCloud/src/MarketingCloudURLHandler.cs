using System;
using Foundation;
using MobilePush.MarketingCloud.iOS;
using Jalvitor.Integration.MobilePush.MarketingCloud.Abstractions;

namespace Jalvitor.Integration.MobilePush.MarketingCloud
{
  /// <summary>
  /// Marketing cloud URL handler.
  /// </summary>
  public sealed class MarketingCloudURLHandler : MarketingCloudSDKURLHandlingDelegate
  {
	/// <summary>
	/// The handler field has the app-side interface type, not the SDK delegate type.
	/// </summary>
	IMarketingCloudURLHandler Handler;

	/// <summary>
	/// Initializes a new instance of the <see cref="T:Jalvitor.Integration.MobilePush.MarketingCloud.MarketingCloudURLHandler"/> class.
	/// </summary>
	/// <param name="handler">Handler.</param>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public MarketingCloudURLHandler(IMarketingCloudURLHandler handler)
	{
	}

	/// <summary>
	/// Type the specified url and type.
	/// </summary>
	/// <param name="url">URL.</param>
	/// <param name="type">Type.</param>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public sealed override void Type (NSUrl url, string type)
	{

	}
  }	
}
