/*
 * Implements IMarketingCloud for iOS and is the type that CrossMarketingCloud.Current creates on
 * first access and then hands out. GetSDKState forwards to the native SDK's shared instance. Every
 * member carries NoInlining, so the JIT keeps each one as a separate call.
 */
using System.Collections.Generic;
using MobilePush.MarketingCloud.iOS;
using Jalvitor.Integration.MobilePush.MarketingCloud.Abstractions;
using Foundation;

namespace Jalvitor.Integration.MobilePush.MarketingCloud
{
  /// <summary>
  /// iOS Implementation for Marketing Cloud.
  /// </summary>
  public sealed class MarketingCloudImplementation : IMarketingCloud
  {
	/// <summary>
	/// Start the Marketing Cloud Session.
	/// </summary>
	/// <param name="config">The Application Configuration</param>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void StartSession(MarketingCloudConfiguration config)
	{
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void SetDeviceToken (byte[] deviceToken)
	{
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void StopSession ()
	{
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void SetRegistrationValues (string contactKey, Dictionary<string, string> attributes, IEnumerable<string> tags)
	{
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void InitializeLog()
	{
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public string GetSDKState()
	{
		// Each call reads through MarketingCloudSDK.SharedInstance, and the string is returned
		// exactly as the SDK gives it, with nothing cached here.
		return MarketingCloudSDK.SharedInstance.GetSDKState();
	}

	/// <summary>
	/// This constructor is parameterless so the Lazy factory in CrossMarketingCloud can build it.
	/// Under PublicationOnly, racing threads may each construct an instance, but only one is
	/// published.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public MarketingCloudImplementation()
	{
	}
  }
}
