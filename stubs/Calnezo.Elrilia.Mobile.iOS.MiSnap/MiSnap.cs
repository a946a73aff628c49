// Stands in for the MiSnap iOS binding's generated classes (document and facial capture controllers, their
// delegates and results). The document capture a delegate is handed to starts with the kit's licence check,
// which no key passes here (no licence is valid on this device): the delegate is told the licence is not
// valid and no capture runs. The facial capture controller never starts a capture.
using Foundation;
using UIKit;

namespace Calnezo.Elrilia.Mobile.iOS.MiSnap
{
	public enum LicenseStatus : long
	{
		None = 0,
		Valid,
		NotValid,
		Expirted,
		Disabled,
		NotValidAppId,
		PlatformNotSupported,
		FeatureNotSupported,
	}

	public enum DocumentType : long
	{
		None = 0,
		AnyId = 1,
		Passport = 2,
		IdFront = 3,
		IdBack = 4,
		CheckFront = 5,
		CheckBack = 6,
		Generic = 7,
	}

	/// <summary>A capture's result: the image and its data.</summary>
	public class MiSnapControllerResult : NSObject
	{
		public string MibiDataString { get; set; }
		public UIImage Image { get; set; }
		public string EncodedImage { get; set; }
	}

	/// <summary>Receives the document capture's outcome.</summary>
	public abstract class MiSnapDelegate : NSObject
	{
		public abstract void MiSnapLicenseStatus(LicenseStatus status);
		public virtual void MiSnapSuccess(MiSnapControllerResult result) { }
		public virtual void MiSnapCancelled(MiSnapControllerResult result) { }
		public abstract void MiSnapException(NSException exception);
	}

	/// <summary>Receives the facial capture's outcome.</summary>
	public abstract class FacialCaptureDelegate : NSObject
	{
		public abstract void MiSnapFacialCaptureLicenseStatus(LicenseStatus status);
		public virtual void MiSnapFacialCaptureSuccess(MiSnapControllerResult result) { }
		public virtual void MiSnapFacialCaptureCancelled(MiSnapControllerResult result) { }
	}

	/// <summary>The shared document capture controller; the delegate it is given starts a capture, which its licence check refuses.</summary>
	public class MiSnapController : NSObject
	{
		MiSnapDelegate controllerDelegate;

		public static MiSnapController Shared { get; set; } = new MiSnapController();
		public MiSnapDelegate ControllerDelegate
		{
			get => controllerDelegate;
			set
			{
				controllerDelegate = value;
				if (value != null)
					BeginInvokeOnMainThread(() =>
					{
						System.Console.Error.WriteLine("MiSnap: the licence is not valid; no capture");
						value.MiSnapLicenseStatus(LicenseStatus.NotValid);
					});
			}
		}
	}

	/// <summary>The shared facial capture controller; it holds the delegate it is given.</summary>
	public class FacialCaptureController : NSObject
	{
		public static FacialCaptureController Shared { get; set; } = new FacialCaptureController();
		public FacialCaptureDelegate ControllerDelegate { get; set; }
	}
}
