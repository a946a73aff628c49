// Stands in for the smaller iOS frameworks that the iOS files use or import: LinkPresentation, UserNotifications,
// LocalAuthentication, WebKit, SafariServices, Security, AVFoundation, AudioToolbox, DeviceCheck, MobileCoreServices, StoreKit,
// MapKit, CoreLocation, AddressBook and AssetsLibrary. A device capability (biometrics, recording, push
// authorization, device attestation) answers "not available"; stores keep values in memory; web views load nothing.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using CoreGraphics;
using Foundation;
using UIKit;

namespace LinkPresentation
{
	[Register("LPLinkMetadata", true)]
	public class LPLinkMetadata : NSObject
	{
		public NSUrl OriginalUrl { get; set; }
		public NSUrl Url { get; set; }
		public string Title { get; set; }
	}

	/// <summary>Fetches a link's metadata. There is no network fetch here: the metadata holds the URL and its host as the title.</summary>
	[Register("LPMetadataProvider", true)]
	public class LPMetadataProvider : NSObject
	{
		public Task<LPLinkMetadata> LoadMetadataAsync(NSUrl url) =>
			Task.FromResult(new LPLinkMetadata { OriginalUrl = url, Url = url, Title = url?.Host });

		public void StartFetchingMetadata(NSUrl url, Action<LPLinkMetadata, NSError> completionHandler) =>
			completionHandler(new LPLinkMetadata { OriginalUrl = url, Url = url, Title = url?.Host }, null);

		public void Cancel() { }
	}
}

namespace UserNotifications
{
	[Flags]
	public enum UNAuthorizationOptions : ulong { None = 0, Badge = 1, Sound = 2, Alert = 4, CarPlay = 8, CriticalAlert = 16, ProvidesAppNotificationSettings = 32, Provisional = 64 }

	[Flags]
	public enum UNNotificationPresentationOptions : ulong { None = 0, Badge = 1, Sound = 2, Alert = 4, List = 8, Banner = 16 }

	[Register("UNNotificationContent", true)]
	public class UNNotificationContent : NSObject
	{
		public string Title { get; set; } = string.Empty;
		public string Body { get; set; } = string.Empty;
		public NSDictionary UserInfo { get; set; } = new NSDictionary();
	}

	[Register("UNNotificationRequest", true)]
	public class UNNotificationRequest : NSObject
	{
		public string Identifier { get; set; }
		public UNNotificationContent Content { get; set; } = new UNNotificationContent();
	}

	[Register("UNNotification", true)]
	public class UNNotification : NSObject
	{
		public UNNotificationRequest Request { get; set; } = new UNNotificationRequest();
		public NSDate Date { get; set; } = NSDate.Now;
	}

	public interface IUNUserNotificationCenterDelegate : ObjCRuntime.INativeObject, IDisposable { }

	/// <summary>The notification center. There is no push service here: authorization is refused (granted false).</summary>
	[Register("UNUserNotificationCenter", true)]
	public class UNUserNotificationCenter : NSObject
	{
		public static UNUserNotificationCenter Current { get; } = new UNUserNotificationCenter();

		public IUNUserNotificationCenterDelegate Delegate { get; set; }

		public void RequestAuthorization(UNAuthorizationOptions options, Action<bool, NSError> completionHandler) =>
			NSRunLoop.Main.Enqueue(() => completionHandler?.Invoke(false, null));


	}
}

namespace LocalAuthentication
{
	public enum LAPolicy : long { DeviceOwnerAuthenticationWithBiometrics = 1, DeviceOwnerAuthentication = 2 }

	public enum LABiometryType : long { None, TouchId, FaceId }

	public enum LAStatus : long { Success = 0, AuthenticationFailed = -1, UserCancel = -2, BiometryNotAvailable = -6, BiometryNotEnrolled = -7 }

	/// <summary>
	/// The authentication context. This device has no biometrics (every policy is unavailable) unless the
	/// environment variable IOS_STANDIN_BIOMETRY names the one it has (TouchId or FaceId): then the owner's check passes.
	/// </summary>
	[Register("LAContext", true)]
	public class LAContext : NSObject
	{
		public static readonly NSString ErrorDomain = new NSString("com.apple.LocalAuthentication");

		public LABiometryType BiometryType =>
			Enum.TryParse(Environment.GetEnvironmentVariable("IOS_STANDIN_BIOMETRY"), true, out LABiometryType type) ? type : LABiometryType.None;


		public bool CanEvaluatePolicy(LAPolicy policy, out NSError error)
		{
			error = BiometryType == LABiometryType.None
				? new NSError(ErrorDomain, (nint)(long)LAStatus.BiometryNotAvailable, "Biometry is not available on this device.")
				: null;
			return error == null;
		}

		public void EvaluatePolicy(LAPolicy policy, string localizedReason, Action<bool, NSError> reply)
		{
			var available = CanEvaluatePolicy(policy, out var error);
			NSRunLoop.Main.Enqueue(() => reply(available, error));
		}

		public void Invalidate() { }
	}
}

namespace WebKit
{
	public interface IWKScriptMessageHandler : ObjCRuntime.INativeObject, IDisposable
	{
		void DidReceiveScriptMessage(WKUserContentController userContentController, WKScriptMessage message);
	}

	[Register("WKScriptMessage", true)]
	public class WKScriptMessage : NSObject
	{
		public WKScriptMessage(string name, NSObject body)
		{
			Name = name;
			Body = body;
		}

		public string Name { get; }
		public NSObject Body { get; }
	}

	public enum WKUserScriptInjectionTime : long { AtDocumentStart, AtDocumentEnd }

	[Register("WKUserScript", true)]
	public class WKUserScript : NSObject
	{
		public WKUserScript(NSString source, WKUserScriptInjectionTime injectionTime, bool isForMainFrameOnly)
		{
			Source = source;
			InjectionTime = injectionTime;
			IsForMainFrameOnly = isForMainFrameOnly;
		}

		public string Source { get; }
		public WKUserScriptInjectionTime InjectionTime { get; }
		public bool IsForMainFrameOnly { get; }
	}

	/// <summary>Keeps the page scripts and the named message handlers; PostMessage delivers a message as the page's script would.</summary>
	[Register("WKUserContentController", true)]
	public class WKUserContentController : NSObject
	{
		readonly Dictionary<string, IWKScriptMessageHandler> handlers = new Dictionary<string, IWKScriptMessageHandler>();
		readonly List<WKUserScript> scripts = new List<WKUserScript>();



		public void RemoveAllUserScripts() => scripts.Clear();

		public void AddScriptMessageHandler(IWKScriptMessageHandler scriptMessageHandler, string name)
		{
			if (handlers.ContainsKey(name))
				throw new ObjCException(new NSException("NSInvalidArgumentException", $"Attempt to add script message handler with name '{name}' when one already exists."));
			handlers[name] = scriptMessageHandler;
		}

		public void RemoveScriptMessageHandler(string name) => handlers.Remove(name);

		public bool PostMessage(string name, NSObject body)
		{
			if (!handlers.TryGetValue(name, out var handler))
				return false;
			handler.DidReceiveScriptMessage(this, new WKScriptMessage(name, body));
			return true;
		}
	}

	[Register("WKPreferences", true)]
	public class WKPreferences : NSObject
	{
	}

	[Register("WKWebViewConfiguration", true)]
	public class WKWebViewConfiguration : NSObject
	{
		public WKUserContentController UserContentController { get; set; } = new WKUserContentController();
		public WKPreferences Preferences { get; set; } = new WKPreferences();
	}

	/// <summary>A web view: keeps the address it is asked to load; there is no web engine here, so nothing is fetched or run.</summary>
	[Register("WKWebView", true)]
	public class WKWebView : UIView
	{
		public WKWebView(CGRect frame, WKWebViewConfiguration configuration) : base(frame) { Configuration = configuration ?? new WKWebViewConfiguration(); }

		public WKWebViewConfiguration Configuration { get; }
		public NSUrl Url { get; private set; }

		public virtual NSObject LoadRequest(NSUrlRequest request)
		{
			Url = request?.Url;
			return null;
		}
	}
}

namespace SafariServices
{
	[Register("SFSafariViewController", true)]
	public class SFSafariViewController : UIViewController
	{
		public SFSafariViewController(NSUrl url) { Url = url; }

		public SFSafariViewController(NSUrl url, bool entersReaderIfAvailable) : this(url) { }

		public NSUrl Url { get; }
		public virtual UIColor PreferredBarTintColor { get; set; }
		public virtual UIColor PreferredControlTintColor { get; set; }

		/// <summary>The in-app browser shown: the device is told the page it opens (OPEN and the URL).</summary>
		public override void ViewDidAppear(bool animated) => UIApplication.Shows?.Invoke("OPEN " + Url?.AbsoluteString);
	}
}

namespace Security
{
	/// <summary>The keychain's result codes.</summary>
	public enum SecStatusCode { Success = 0, DuplicateItem = -25299, ItemNotFound = -25300, Param = -50 }

	public enum SecKind { GenericPassword }

	/// <summary>When a keychain item may be read.</summary>
	public enum SecAccessible { Invalid, WhenUnlocked, AfterFirstUnlock, Always, WhenUnlockedThisDeviceOnly, AfterFirstUnlockThisDeviceOnly, AlwaysThisDeviceOnly, WhenPasscodeSetThisDeviceOnly }

	/// <summary>A keychain item, or the query that matches items (by kind, service and, when set, account).</summary>
	public class SecRecord : NSObject
	{
		public SecRecord(SecKind secKind) { Kind = secKind; }

		public SecKind Kind { get; }

		public string Service { get; set; }

		public string Account { get; set; }

		public NSData ValueData { get; set; }

		public string Label { get; set; }

		public SecAccessible Accessible { get; set; }

		internal bool Matches(SecRecord query) => Kind == query.Kind && Service == query.Service && (query.Account == null || Account == query.Account);
	}

	/// <summary>The keychain, kept in memory for the process.</summary>
	public static class SecKeyChain
	{
		static readonly List<SecRecord> items = new List<SecRecord>();

		public static SecStatusCode Add(SecRecord record)
		{
			lock (items)
			{
				if (items.Exists(i => i.Matches(record)))
					return SecStatusCode.DuplicateItem;
				items.Add(record);
				return SecStatusCode.Success;
			}
		}

		/// <summary>The first item the query matches, or none (ItemNotFound).</summary>
		public static SecRecord QueryAsRecord(SecRecord query, out SecStatusCode result)
		{
			lock (items)
			{
				var match = items.Find(i => i.Matches(query));
				result = match == null ? SecStatusCode.ItemNotFound : SecStatusCode.Success;
				return match;
			}
		}

		public static SecStatusCode Remove(SecRecord record)
		{
			lock (items)
				return items.RemoveAll(i => i.Matches(record)) > 0 ? SecStatusCode.Success : SecStatusCode.ItemNotFound;
		}
	}
}

namespace AVFoundation
{
	public enum AVAudioSessionCategory { Ambient, SoloAmbient, Playback, Record, PlayAndRecord, MultiRoute }

	/// <summary>The audio session. There is no microphone here: setting a recording category fails with an error.</summary>
	[Register("AVAudioSession", true)]
	public class AVAudioSession : NSObject
	{
		static readonly AVAudioSession shared = new AVAudioSession();

		public static AVAudioSession SharedInstance() => shared;

		public NSError SetCategory(AVAudioSessionCategory category) =>
			category is AVAudioSessionCategory.Record or AVAudioSessionCategory.PlayAndRecord
				? new NSError(new NSString("NSOSStatusErrorDomain"), 561145187, "No audio input is available on this device.")
				: null;

		public NSError SetActive(bool beActive) => null;

	}

	/// <summary>The keys of a recorder's settings dictionary.</summary>
	public static class AVAudioSettings
	{
		public static readonly NSString AVSampleRateKey = new NSString("AVSampleRateKey");
		public static readonly NSString AVFormatIDKey = new NSString("AVFormatIDKey");
		public static readonly NSString AVNumberOfChannelsKey = new NSString("AVNumberOfChannelsKey");
		public static readonly NSString AVLinearPCMBitDepthKey = new NSString("AVLinearPCMBitDepthKey");
		public static readonly NSString AVLinearPCMIsBigEndianKey = new NSString("AVLinearPCMIsBigEndianKey");
		public static readonly NSString AVLinearPCMIsFloatKey = new NSString("AVLinearPCMIsFloatKey");
		public static readonly NSString AVLinearPCMIsNonInterleaved = new NSString("AVLinearPCMIsNonInterleaved");
	}

	/// <summary>A recorder to a file. With no microphone it can't be made: Create gives null and an error.</summary>
	[Register("AVAudioRecorder", true)]
	public class AVAudioRecorder : NSObject
	{
		AVAudioRecorder() { }

		public static AVAudioRecorder Create(NSUrl url, AudioSettings settings, out NSError error)
		{
			error = new NSError(new NSString("NSOSStatusErrorDomain"), 1718449215, "No audio input is available on this device.");
			return null;
		}

		public static AVAudioRecorder Create(NSUrl url, NSDictionary settings, out NSError error) => Create(url, new AudioSettings(settings), out error);

		public NSUrl Url { get; }
		public bool Record() => false;
		public void Stop() { }
	}

	public enum AVAuthorizationMediaType { Video = 0, Audio = 1 }

	public enum AVAuthorizationStatus : long { NotDetermined = 0, Restricted = 1, Denied = 2, Authorized = 3 }

	/// <summary>Capture devices: the device's user has allowed the app the camera; there is no microphone, whose access is never granted.</summary>
	public class AVCaptureDevice : NSObject
	{
		AVCaptureDevice() { }

		public static AVAuthorizationStatus GetAuthorizationStatus(AVAuthorizationMediaType mediaType) =>
			mediaType == AVAuthorizationMediaType.Video ? AVAuthorizationStatus.Authorized : AVAuthorizationStatus.Restricted;

		public static void RequestAccessForMediaType(AVAuthorizationMediaType mediaType, Action<bool> completion) =>
			NSRunLoop.Main.Enqueue(() => completion(mediaType == AVAuthorizationMediaType.Video));

		public static System.Threading.Tasks.Task<bool> RequestAccessForMediaTypeAsync(AVAuthorizationMediaType mediaType) =>
			System.Threading.Tasks.Task.FromResult(mediaType == AVAuthorizationMediaType.Video);
	}

	public class AudioSettings
	{
		public AudioSettings() : this(new NSMutableDictionary()) { }
		public AudioSettings(NSDictionary dictionary) { Dictionary = dictionary; }
		public NSDictionary Dictionary { get; }
	}
}

namespace AudioToolbox
{
	/// <summary>Audio format codes (four-character codes) used in recorder settings.</summary>
	public enum AudioFormatType
	{
		LinearPCM = 0x6c70636d,
		MPEG4AAC = 0x61616320,
		AppleLossless = 0x616c6163,
	}

	/// <summary>A system sound the device plays; the vibration (Xamarin.Essentials' Vibration) shows VIBRATE.</summary>
	public class SystemSound
	{
		public static readonly SystemSound Vibrate = new SystemSound(0xFFF);

		public SystemSound(uint soundId) => SoundId = soundId;

		public uint SoundId { get; }

		public void PlaySystemSound() => UIApplication.Shows?.Invoke(SoundId == 0xFFF ? "VIBRATE" : "SOUND " + SoundId);
	}
}

namespace DeviceCheck
{
	/// <summary>Device attestation tokens. Not supported on this device.</summary>
	[Register("DCDevice", true)]
	public class DCDevice : NSObject
	{
		public static DCDevice CurrentDevice { get; } = new DCDevice();

		public bool Supported => false;

		public void GenerateToken(Action<NSData, NSError> completion) =>
			completion(null, new NSError(new NSString("com.apple.devicecheck.error"), 1, "DeviceCheck is not supported on this device."));
	}
}

namespace MobileCoreServices
{
	/// <summary>Uniform type identifiers the document code names.</summary>
	public static class UTType
	{
		public const string PDF = "com.adobe.pdf";
		public const string PNG = "public.png";
		public const string JPEG = "public.jpeg";
		public const string Image = "public.image";
		public const string Data = "public.data";
		public const string Content = "public.content";
	}
}

namespace StoreKit
{
	/// <summary>The store's rating prompt: there is no store here, so a request shows nothing.</summary>
	[Register("SKStoreReviewController", true)]
	public class SKStoreReviewController : NSObject
	{
	}
}

namespace CoreLocation
{
	public struct CLLocationCoordinate2D
	{
		public double Latitude;
		public double Longitude;

		public CLLocationCoordinate2D(double latitude, double longitude)
		{
			Latitude = latitude;
			Longitude = longitude;
		}
	}
}

namespace MapKit
{
	public struct MKCoordinateSpan
	{
		public double LatitudeDelta;
		public double LongitudeDelta;

		public MKCoordinateSpan(double latitudeDelta, double longitudeDelta)
		{
			LatitudeDelta = latitudeDelta;
			LongitudeDelta = longitudeDelta;
		}
	}
}

namespace AddressBook
{
	public enum ABAuthorizationStatus : long { NotDetermined, Restricted, Denied, Authorized }
}

namespace AssetsLibrary
{
	public enum ALAuthorizationStatus : long { NotDetermined, Restricted, Denied, Authorized }
}
