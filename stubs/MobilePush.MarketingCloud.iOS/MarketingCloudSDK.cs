// Stands in for the Marketing Cloud MobilePush iOS binding: the event and URL-handling delegate base classes
// and the SDK object. Nothing is sent anywhere; the SDK only reports its state.
using Foundation;

namespace MobilePush.MarketingCloud.iOS
{
	/// <summary>Base of the SDK's event delegate (in-app message events).</summary>
	public abstract class MarketingCloudSDKEventDelegate : NSObject
	{
	}

	/// <summary>Base of the SDK's URL-handling delegate: the SDK hands it the URL of a tapped message.</summary>
	public abstract class MarketingCloudSDKURLHandlingDelegate : NSObject
	{
		public abstract void Type(NSUrl url, string type);
	}

	/// <summary>The SDK object: one shared instance that reports its state.</summary>
	public sealed class MarketingCloudSDK : NSObject
	{
		public static MarketingCloudSDK SharedInstance { get; } = new MarketingCloudSDK();

		/// <summary>The SDK's state as text; the stand-in is never configured against a server.</summary>
		public string GetSDKState() => "{\"initialized\":false,\"pushEnabled\":false}";
	}
}
