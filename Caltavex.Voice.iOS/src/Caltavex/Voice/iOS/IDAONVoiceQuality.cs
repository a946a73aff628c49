/*
 * Registers a class with the Objective-C runtime whose static methods are exported as class-level
 * selectors. One takes audio data and a completion handler that receives a dictionary and an
 * error; each of the others takes a single string, integer, boolean or dictionary setting.
 */
using ApiDefinition;
using Foundation;
using ObjCRuntime;
using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using UIKit;

namespace Caltavex.Voice.iOS
{
    /// <summary>
    /// False marks this as a class defined in managed code, not a wrapper over an existing native
    /// class.
    /// </summary>
    [Register("IDAONVoiceQuality", false)]
    [Model]
    public sealed class IDAONVoiceQuality : NSObject, IIDAONVoiceQuality, INativeObject, IDisposable
    {
		/// <summary>
		/// The handler has the same shape as the DActionArity2V0 trampoline delegate, with the
		/// dictionary first and the error second.
		/// </summary>
		[Export("validateAudioQuality:")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void ValidateAudioQuality(NSData audioData, Action<NSDictionary, NSError> handler)
		{

		}


		[Export("setPhraseId:")]
		// e.g. +(void)setPhraseId:(NSString * _Nullable)phraseId;
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetPhraseId(NSString phraseId)
		{

		}

		/// <summary>
		/// This selector begins with an uppercase S, and selectors are case-sensitive, so native
		/// callers must match it exactly.
		/// </summary>
		[Export("SetFrequency:")]
		// e.g. +(void)SetFrequency:(int)frequency;
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetFrequency(int frequency)
		{

		}

		[Export("setTextValidation:")]
		// e.g. +(void)setTextValidation:(BOOL)textValidation;
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetTextValidation(bool textValidation)
		{

		}

		[Export("setLanguage:")]
		// e.g. +(void)setLanguage:(NSString * _Nullable)language;
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetLanguage(NSString language)
		{

		}

		[Export("setQuality:")]
		// e.g. +(void)setQuality:(BOOL)testQuality;
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetQuality(bool testQuality)
		{

		}

		[Export("setCustomQualityParams:")]
		// e.g. +(void)setCustomQualityParams:(NSDictionary * _Nullable)customParams;
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetCustomQualityParams(NSDictionary customParams)
		{

		}
    }
}
