using System;
using System.Drawing;
using Foundation;
using ObjCRuntime;
using System.Runtime.CompilerServices;
using UIKit;

namespace Calnezo.Udb.Mobile.iOS.MiSnap
{
	// @interface MiSnapProperties : NSObject
	/// <include file="Documentation.xml" path="//member[@name='T:Calnezo.Udb.Mobile.iOS.MiSnap.MiSnapProperties']/*" />
	[BaseType(typeof(NSObject))]
	internal interface MiSnapProperties
	{
	}

	/// <include file="Documentation.xml" path="//member[@name='T:Calnezo.Udb.Mobile.iOS.MiSnap.LicenseManager']/*" />
	// @interface LicenseManager : NSObject
	[BaseType(typeof(NSObject))]
	interface LicenseManager
	{
		// -(void)setLicenseWithKey:(NSString * _Nonnull)key;
		/// <include file="Documentation.xml" path="//member[@name='M:Calnezo.Udb.Mobile.iOS.MiSnap.LicenseManager.SetLicenseWithKey(System.String)']/*" />
		[Export("setLicenseWithKey:")]
		void SetLicenseWithKey(string key);
	}

	/// <include file="Documentation.xml" path="//member[@name='T:Calnezo.Udb.Mobile.iOS.MiSnap.LicenseStatus']/*" />
	// typedef NS_ENUM(NSInteger, LicenseStatus) {
	[Native]
	public enum LicenseStatus : long
	{
		/// <include file="Documentation.xml" path="//member[@name='F:Calnezo.Udb.Mobile.iOS.MiSnap.LicenseStatus.None']/*" />
		None = 0,
		/// <include file="Documentation.xml" path="//member[@name='F:Calnezo.Udb.Mobile.iOS.MiSnap.LicenseStatus.Valid']/*" />
		Valid,
		/// <include file="Documentation.xml" path="//member[@name='F:Calnezo.Udb.Mobile.iOS.MiSnap.LicenseStatus.NotValid']/*" />
		NotValid,
		/// <include file="Documentation.xml" path="//member[@name='F:Calnezo.Udb.Mobile.iOS.MiSnap.LicenseStatus.Expirted']/*" />
		Expirted,
		/// <include file="Documentation.xml" path="//member[@name='F:Calnezo.Udb.Mobile.iOS.MiSnap.LicenseStatus.Disabled']/*" />
		Disabled,
		/// <include file="Documentation.xml" path="//member[@name='F:Calnezo.Udb.Mobile.iOS.MiSnap.LicenseStatus.NotValidAppId']/*" />
		NotValidAppId,
		/// <include file="Documentation.xml" path="//member[@name='F:Calnezo.Udb.Mobile.iOS.MiSnap.LicenseStatus.PlatformNotSupported']/*" />
		PlatformNotSupported,
		/// <include file="Documentation.xml" path="//member[@name='F:Calnezo.Udb.Mobile.iOS.MiSnap.LicenseStatus.FeatureNotSupported']/*" />
		FeatureNotSupported,
	}

	/// <include file="Documentation.xml" path="//member[@name='T:Calnezo.Udb.Mobile.iOS.MiSnap.IMiSnapDelegate']/*" />
	// @protocol MiSnapDelegate <NSObject>
	[Protocol, Model]
	[BaseType(typeof(NSObject))]
	interface MiSnapDelegate
	{
		// @required -(void)miSnapLicenseStatus:(LicenseStatus)status;
		/// <include file="Documentation.xml" path="//member[@name='M:Calnezo.Udb.Mobile.iOS.MiSnap.IMiSnapDelegate.MiSnapLicenseStatus(Calnezo.Udb.Mobile.iOS.MiSnap.LicenseStatus)']/*" />
		[Abstract]
		[Export("miSnapLicenseStatus:")]
		void MiSnapLicenseStatus(LicenseStatus status);

		// @optional -(void)miSnapSuccess:(MiSnapControllerResult * _Nonnull)result;
		[Export("miSnapSuccess:")]
		void MiSnapSuccess(MiSnapControllerResult result);

		// @optional -(void)miSnapCancelled:(MiSnapControllerResult * _Nonnull)result;
		[Export("miSnapCancelled:")]
		void MiSnapCancelled(MiSnapControllerResult result);

		// @required -(void)miSnapException:(NSException * _Nonnull)exception;
		/// <include file="Documentation.xml" path="//member[@name='M:Calnezo.Udb.Mobile.iOS.MiSnap.IMiSnapDelegate.MiSnapException(Foundation.NSException)']/*" />
		[Abstract]
		[Export("miSnapException:")]
		void MiSnapException(NSException exception);
	}

	/// <include file="Documentation.xml" path="//member[@name='T:Calnezo.Udb.Mobile.iOS.MiSnap.MiSnapControllerResult']/*" />
	// @interface MiSnapControllerResult : NSObject
	[BaseType(typeof(NSObject))]
	interface MiSnapControllerResult
	{
		// @property (copy, nonatomic) NSString * _Nullable mibiDataString;
		/// <include file="Documentation.xml" path="//member[@name='P:Calnezo.Udb.Mobile.iOS.MiSnap.MiSnapControllerResult.MibiDataString']/*" />
		[NullAllowed, Export("mibiDataString")]
		string MibiDataString { get; set; }

		// @property (nonatomic, strong) UIImage * _Nullable image;
		/// <include file="Documentation.xml" path="//member[@name='P:Calnezo.Udb.Mobile.iOS.MiSnap.MiSnapControllerResult.Image']/*" />
		[NullAllowed, Export("image", ArgumentSemantic.Strong)]
		UIImage Image { get; set; }

		// @property (copy, nonatomic) NSString * _Nullable encodedImage;
		/// <include file="Documentation.xml" path="//member[@name='P:Calnezo.Udb.Mobile.iOS.MiSnap.MiSnapControllerResult.EncodedImage']/*" />
		[NullAllowed, Export("encodedImage")]
		string EncodedImage { get; set; }
	}

	/// <include file="Documentation.xml" path="//member[@name='T:Calnezo.Udb.Mobile.iOS.MiSnap.MiSnapController']/*" />
	// @interface MiSnapController : NSObject
	[BaseType(typeof(NSObject))]
	interface MiSnapController
	{
		// +(MiSnapController * _Nonnull)shared;
		// +(void)setShared:(MiSnapController * _Nonnull)shared;
		/// <include file="Documentation.xml" path="//member[@name='P:Calnezo.Udb.Mobile.iOS.MiSnap.MiSnapController.Shared']/*" />
		[Static, Export("shared", ArgumentSemantic.Strong)]
		MiSnapController Shared { get; set; }

		// -(id<MiSnapDelegate> _Nonnull)controllerDelegate;
		// -(void)setControllerDelegate:(id<MiSnapDelegate> _Nonnull)controllerDelegate;
		/// <include file="Documentation.xml" path="//member[@name='P:Calnezo.Udb.Mobile.iOS.MiSnap.MiSnapController.ControllerDelegate']/*" />
		[Wrap("WeakControllerDelegate")]
		MiSnapDelegate ControllerDelegate { set; }

		// -(id _Nonnull)controllerDelegate;
		// -(void)setControllerDelegate:(id _Nonnull)controllerDelegate;
		/// <include file="Documentation.xml" path="//member[@name='P:Calnezo.Udb.Mobile.iOS.MiSnap.MiSnapController.WeakControllerDelegate']/*" />
		[NullAllowed, Export("controllerDelegate", ArgumentSemantic.Strong)]
		NSObject WeakControllerDelegate { set; }
	}

	/// <include file="Documentation.xml" path="//member[@name='T:Calnezo.Udb.Mobile.iOS.MiSnap.DocumentType']/*" />
	// typedef NS_ENUM(NSInteger, DocumentType) {
	[Native]
	public enum DocumentType : long
	{
		/// <include file="Documentation.xml" path="//member[@name='F:Calnezo.Udb.Mobile.iOS.MiSnap.DocumentType.None']/*" />
		None = 0,
		/// <include file="Documentation.xml" path="//member[@name='F:Calnezo.Udb.Mobile.iOS.MiSnap.DocumentType.AnyId']/*" />
		AnyId = 1,
		/// <include file="Documentation.xml" path="//member[@name='F:Calnezo.Udb.Mobile.iOS.MiSnap.DocumentType.Passport']/*" />
		Passport = 2,
		/// <include file="Documentation.xml" path="//member[@name='F:Calnezo.Udb.Mobile.iOS.MiSnap.DocumentType.IdFront']/*" />
		IdFront = 3,
		/// <include file="Documentation.xml" path="//member[@name='F:Calnezo.Udb.Mobile.iOS.MiSnap.DocumentType.IdBack']/*" />
		IdBack = 4,
		/// <include file="Documentation.xml" path="//member[@name='F:Calnezo.Udb.Mobile.iOS.MiSnap.DocumentType.CheckFront']/*" />
		CheckFront = 5,
		/// <include file="Documentation.xml" path="//member[@name='F:Calnezo.Udb.Mobile.iOS.MiSnap.DocumentType.CheckBack']/*" />
		CheckBack = 6,
		/// <include file="Documentation.xml" path="//member[@name='F:Calnezo.Udb.Mobile.iOS.MiSnap.DocumentType.Generic']/*" />
		Generic = 7,
	}

	/// <include file="Documentation.xml" path="//member[@name='T:Calnezo.Udb.Mobile.iOS.MiSnap.IFacialCaptureDelegate']/*" />
	// @protocol FacialCaptureDelegate <NSObject>
	[Protocol, Model]
	[BaseType(typeof(NSObject))]
	interface FacialCaptureDelegate
	{
		// @required -(void)miSnapFacialCaptureLicenseStatus:(LicenseStatus)status;
		/// <include file="Documentation.xml" path="//member[@name='M:Calnezo.Udb.Mobile.iOS.MiSnap.IFacialCaptureDelegate.MiSnapFacialCaptureLicenseStatus(Calnezo.Udb.Mobile.iOS.MiSnap.LicenseStatus)']/*" />
		[Abstract]
		[Export("miSnapFacialCaptureLicenseStatus:")]
		void MiSnapFacialCaptureLicenseStatus(LicenseStatus status);

		// @optional -(void)miSnapFacialCaptureSuccess:(MiSnapControllerResult * _Nonnull)result;
		[Export("miSnapFacialCaptureSuccess:")]
		void MiSnapFacialCaptureSuccess(MiSnapControllerResult result);

		// @optional -(void)miSnapFacialCaptureCancelled:(MiSnapControllerResult * _Nonnull)result;
		[Export("miSnapFacialCaptureCancelled:")]
		void MiSnapFacialCaptureCancelled(MiSnapControllerResult result);
	}

	/// <include file="Documentation.xml" path="//member[@name='T:Calnezo.Udb.Mobile.iOS.MiSnap.FacialCaptureController']/*" />
	// @interface FacialCaptureController : NSObject
	[BaseType(typeof(NSObject))]
	interface FacialCaptureController
	{
		// +(FacialCaptureController * _Nonnull)shared;
		// +(void)setShared:(FacialCaptureController * _Nonnull)shared;
		/// <include file="Documentation.xml" path="//member[@name='P:Calnezo.Udb.Mobile.iOS.MiSnap.FacialCaptureController.Shared']/*" />
		[Static, Export("shared", ArgumentSemantic.Strong)]
		FacialCaptureController Shared { get; set; }

		// -(id<FacialCaptureDelegate> _Nonnull)controllerDelegate;
		// -(void)setControllerDelegate:(id<FacialCaptureDelegate> _Nonnull)controllerDelegate;
		/// <include file="Documentation.xml" path="//member[@name='P:Calnezo.Udb.Mobile.iOS.MiSnap.FacialCaptureController.ControllerDelegate']/*" />
		[Wrap("WeakControllerDelegate")]
		FacialCaptureDelegate ControllerDelegate { set; }

		// -(id _Nonnull)controllerDelegate;
		// -(void)setControllerDelegate:(id _Nonnull)controllerDelegate;
		/// <include file="Documentation.xml" path="//member[@name='P:Calnezo.Udb.Mobile.iOS.MiSnap.FacialCaptureController.WeakControllerDelegate']/*" />
		[NullAllowed, Export("controllerDelegate", ArgumentSemantic.Strong)]
		NSObject WeakControllerDelegate { set; }
	}
}
