// Stands in for the MiSnap iOS binding's generated classes (document and facial capture controllers, their
// delegates and results). The device here has no camera, so a controller never starts a capture and never
// calls its delegate.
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

	/// <summary>The shared document capture controller; it holds the delegate it is given.</summary>
	public class MiSnapController : NSObject
	{
		public static MiSnapController Shared { get; set; } = new MiSnapController();
		public MiSnapDelegate ControllerDelegate { get; set; }
	}

	/// <summary>The shared facial capture controller; it holds the delegate it is given.</summary>
	public class FacialCaptureController : NSObject
	{
		public static FacialCaptureController Shared { get; set; } = new FacialCaptureController();
		public FacialCaptureDelegate ControllerDelegate { get; set; }
	}
}
