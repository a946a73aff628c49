using System;
using Jalvitor.Integration.MobilePush.MarketingCloud.Abstractions;

namespace Jalvitor.Integration.MobilePush.MarketingCloud
{
  /// <summary>
  /// Cross platform Marketing Cloud class for iOS calling into platform specific code.
  /// </summary>
  public sealed class CrossMarketingCloud
  {
	/// <summary>
	/// PublicationOnly lets several threads build an implementation at the same time. Only the
	/// first one to finish is kept and the rest are discarded, so the constructor must be harmless
	/// to run more than once.
	/// </summary>
	static Lazy<IMarketingCloud> _implementation = new Lazy<IMarketingCloud>(() => new MarketingCloudImplementation(), System.Threading.LazyThreadSafetyMode.PublicationOnly);

	/// <summary>
	/// Cross platform Marketing Cloud platform specific agnostic code.
	/// </summary>
	public static IMarketingCloud Current
	{
	  // Every call after the first returns the same shared instance. NoInlining keeps this getter
	  // as its own call frame.
	  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	  get => _implementation.Value;
	}
  }
}
