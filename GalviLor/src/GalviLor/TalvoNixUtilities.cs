using ObjCRuntime;

using CoreGraphics;
using Foundation;
using UIKit;


namespace GalviLor
{
	// @interface TalvoNixUtilities : NSObject
	[BaseType (typeof(NSObject))]
	interface TalvoNixUtilities
	{
		// -(void)OpenChatWithViewController:(UIViewController *)viewController;
		[Export ("OpenChatWithViewController:")]
		void OpenChatWithViewController (UIViewController viewController);

		// -(void)OpenChatNonConfigFileWithViewController:(UIViewController *)viewController ApiBaseUrl:(NSString *)ApiBaseUrl ApiVerifyToken:(NSString *)ApiVerifyToken DisplayDebugLogLevel:(BOOL)DisplayDebugLogLevel LogoImageName:(NSString *)LogoImageName VfaName:(NSString *)VfaName VfaShortName:(NSString *)VfaShortName BaseBackgroundColorHex:(NSString *)BaseBackgroundColorHex TableBackgroundColorHex:(NSString *)TableBackgroundColorHex HumanAgentBubbleBackgroundColorHex:(NSString *)HumanAgentBubbleBackgroundColorHex VfaBubbleBackgroundColorHex:(NSString *)VfaBubbleBackgroundColorHex UserBubbleBackgroundColorHex:(NSString *)UserBubbleBackgroundColorHex KeyboardInputBackgroundColorHex:(NSString *)KeyboardInputBackgroundColorHex MediaViewGrayColorHex:(NSString *)MediaViewGrayColorHex EnableTextToSpeech:(BOOL)EnableTextToSpeech EnableTextContinueFlow:(BOOL)EnableTextContinueFlow EnableGlia:(BOOL)EnableGlia UserFacingErrorMessage:(NSString *)UserFacingErrorMessage FeatureToggleAuthEntry:(BOOL)FeatureToggleAuthEntry FeatureToggleEnableFeedback:(BOOL)FeatureToggleEnableFeedback FeatureToggleEnableMessageLogoPhoto:(BOOL)FeatureToggleEnableMessageLogoPhoto;
		[Export ("OpenChatNonConfigFileWithViewController:ApiBaseUrl:ApiVerifyToken:DisplayDebugLogLevel:LogoImageName:VfaName:VfaShortName:BaseBackgroundColorHex:TableBackgroundColorHex:HumanAgentBubbleBackgroundColorHex:VfaBubbleBackgroundColorHex:UserBubbleBackgroundColorHex:KeyboardInputBackgroundColorHex:MediaViewGrayColorHex:EnableTextToSpeech:EnableTextContinueFlow:EnableGlia:UserFacingErrorMessage:FeatureToggleAuthEntry:FeatureToggleEnableFeedback:FeatureToggleEnableMessageLogoPhoto:")]
		void OpenChatNonConfigFileWithViewController (UIViewController viewController, string ApiBaseUrl, string ApiVerifyToken, bool DisplayDebugLogLevel, string LogoImageName, string VfaName, string VfaShortName, string BaseBackgroundColorHex, string TableBackgroundColorHex, string HumanAgentBubbleBackgroundColorHex, string VfaBubbleBackgroundColorHex, string UserBubbleBackgroundColorHex, string KeyboardInputBackgroundColorHex, string MediaViewGrayColorHex, bool EnableTextToSpeech, bool EnableTextContinueFlow, bool EnableGlia, string UserFacingErrorMessage, bool FeatureToggleAuthEntry, bool FeatureToggleEnableFeedback, bool FeatureToggleEnableMessageLogoPhoto);

		// -(void)AuthenticateWithUserId:(NSString *)UserId UserName:(NSString *)UserName AuthToken:(NSString *)AuthToken;
		[Export ("AuthenticateWithUserId:UserName:AuthToken:")]
		void AuthenticateWithUserId (string UserId, string UserName, string AuthToken);

		// -(void)Unauthenticate;
		[Export ("Unauthenticate")]
		void Unauthenticate ();
	}
}
