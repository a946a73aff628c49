/*
 * Exposes a manager type that is registered with the Objective-C runtime. Through Export, each
 * public method maps one-to-one onto a selector for setup, sessions, visitors, guides and event
 * tracking. Ids travel as strings and extra attributes as NSDictionary values. AlsatoInitParams
 * and AlsatoOptions are passed as whole objects.
 */
using Foundation;
using UIKit;
using CoreGraphics;
using ObjCRuntime;
using System.Runtime.CompilerServices;

namespace Alsato {
	[Register("AlsatoManager", true)]
	public sealed class AlsatoManager : NSObject {
		[Export ("clearVisitor")]
		[MethodImpl (MethodImplOptions.NoInlining)]
		public void ClearVisitor ()
		{
		}
		
		[Export ("dismissVisibleGuides")]
		[MethodImpl (MethodImplOptions.NoInlining)]
		public void DismissVisibleGuides ()
		{
		}
		
		[Export ("endSession")]
		[MethodImpl (MethodImplOptions.NoInlining)]
		public void EndSession ()
		{
		}
		
		/// <summary>
		/// Takes the app key plus a full AlsatoInitParams object, while InitSDKWithoutVisitor below
		/// takes only the key.
		/// </summary>
		[Export ("initSDK:initParams:")]
		[MethodImpl (MethodImplOptions.NoInlining)]
		public void InitSDK (string appKey, AlsatoInitParams initParams)
		{
		}
		
		[Export ("initSDKWithoutVisitor:")]
		[MethodImpl (MethodImplOptions.NoInlining)]
		public void InitSDKWithoutVisitor (string appKey)
		{
		}
		
		[Export ("initWithUrl:")]
		[MethodImpl (MethodImplOptions.NoInlining)]
		public void InitWithUrl (NSUrl url)
		{
		}
		
		/// <summary>
		/// This overload and the one taking options share a C# name but bind to different
		/// selectors, setup: and setup:withOptions:, so C# overload resolution decides which native
		/// selector is named.
		/// </summary>
		[Export ("setup:")]
		[MethodImpl (MethodImplOptions.NoInlining)]
		public void Setup (string appKey)
		{
		}
		
		[Export ("pauseGuides:")]
		[MethodImpl (MethodImplOptions.NoInlining)]
		public void PauseGuides (bool dismissGuides)
		{
		}
		
		[Export ("resumeGuides")]
		[MethodImpl (MethodImplOptions.NoInlining)]
		public void ResumeGuides ()
		{
		}
		
		[Export ("screenContentChanged")]
		[MethodImpl (MethodImplOptions.NoInlining)]
		public void ScreenContentChanged ()
		{
		}
		
		[Export ("setAccountData:")]
		[MethodImpl (MethodImplOptions.NoInlining)]
		public void SetAccountData (NSDictionary accountData)
		{
		}
		
		[Export ("setDebugMode:")]
		[MethodImpl (MethodImplOptions.NoInlining)]
		public void SetDebugMode (bool isDebugEnabled)
		{
		}
		
		[Export ("setVisitorData:")]
		[MethodImpl (MethodImplOptions.NoInlining)]
		public void SetVisitorData (NSDictionary visitorData)
		{
		}
		
		[Export ("setup:withOptions:")]
		[MethodImpl (MethodImplOptions.NoInlining)]
		public void Setup (string appKey, AlsatoOptions options)
		{
		}
		
		/// <summary>
		/// The arguments follow the selector's labels in order: visitor id, account id, visitor
		/// dictionary, account dictionary. SwitchVisitor uses the same order.
		/// </summary>
		[Export ("startSession:accountId:visitorData:accountData:")]
		[MethodImpl (MethodImplOptions.NoInlining)]
		public void StartSession (string visitorId, string accountId, NSDictionary visitorData, NSDictionary accountData)
		{
		}
		
		[Export ("switchVisitor:accountId:visitorData:accountData:")]
		[MethodImpl (MethodImplOptions.NoInlining)]
		public void SwitchVisitor (string visitorId, string accountId, NSDictionary visitorData, NSDictionary accountData)
		{
		}
		
		[Export ("track:properties:")]
		[MethodImpl (MethodImplOptions.NoInlining)]
		public void Track (string eventName, NSDictionary @params)
		{
		}
		
		/// <summary>
		/// Only a setter is declared, so the value can be assigned from C# but not read back.
		/// </summary>
		public string AccountId {
			[MethodImpl (MethodImplOptions.NoInlining)]
			[Export ("setAccountId:")]
			set {
			}
		}
		
		[MethodImpl (MethodImplOptions.NoInlining)]
		static AlsatoManager ()
		{
		}
	}
}
