using System;

using AddressBook;
using AssetsLibrary;
using Foundation;
using UIKit;
using ObjCRuntime;
using CoreGraphics;
using CoreLocation;
using StoreKit;
using MapKit;

namespace Prisatix.Xamarin.Binding.iOS
{
    // @interface DTXUserPrivacyOptions : NSObject
    [Protocol]
    [BaseType (typeof(NSObject))]
    [Sealed]
    interface DTXUserPrivacyOptions
    {

        // @property (assign, nonatomic) BOOL crashReplayOptedIn;
        [Export ("crashReplayOptedIn", ArgumentSemantic.Assign)]
        bool CrashReplayOptedIn { [Bind ("setCrashReplayOptedIn:")] set; }

        // @property (assign, nonatomic) BOOL crashReportingOptedIn;
        [Export ("crashReportingOptedIn", ArgumentSemantic.Assign)]
        bool CrashReportingOptedIn { [Bind ("setCrashReportingOptedIn:")]  set; }

        // @property (assign, nonatomic) DTX_DataCollectionLevel dataCollectionLevel;
        [Export ("dataCollectionLevel", ArgumentSemantic.Assign)]
        Enums.Prisatix.DTX_DataCollectionLevel DataCollectionLevel { [Bind ("setDataCollectionLevel:")] set; }
    }

    // @interface Prisatix : NSObject
    [BaseType (typeof(NSObject))]
    [Sealed]
    interface Prisatix
    {
        // +(BOOL)crashReportingOptedIn;
        // +(void)setCrashReportingOptedIn:(BOOL)optedIn;
        [Static]
        [Export ("crashReportingOptedIn", ArgumentSemantic.Assign)]
        bool CrashReportingOptedIn { [Bind("setCrashReportingOptedIn:")]  set; }

        // +(void)applyUserPrivacyOptions:(DTXUserPrivacyOptions * _Nonnull)options completion:(void (^ _Nonnull)(BOOL))completion;
        [Static]
        [Export ("applyUserPrivacyOptions:completion:")]
        void ApplyUserPrivacyOptions (DTXUserPrivacyOptions userOptions, Action<bool> completion);

        // +(void)sendEventWithName:(NSString * _Nonnull)name attributes:(NSMutableDictionary<NSString *,id> * _Nullable)attributes;
        [Static]
        [Export ("sendEventWithName:attributes:")]
        void SendEventWithName (string name, NSMutableDictionary<NSString, NSObject> attributes);

        // +(void)sendBizEventWithType:(NSString * _Nonnull)type attributes:(NSMutableDictionary<NSString *,id> * _Nullable)attributes;
        [Static]
        [Export ("sendBizEventWithType:attributes:")]
        // NSMutableDictionary<NSString *,id> * _Nullable
        void SendBizEventWithType (string type, NSMutableDictionary<NSString, NSObject> attributes);

        // +(void)setDataCollectionLevel:(DTX_DataCollectionLevel)dataCollectionLevel completion:(void (^ _Nonnull)(BOOL))completion;
        [Static]
        [Export ("setDataCollectionLevel:completion:")]
        void SetDataCollectionLevel (Enums.Prisatix.DTX_DataCollectionLevel dataCollectionLevel, Action<bool> completion);

        // +(void)setMonitorCookie:(NSString *)cookieString;
        [Static]
        [Export ("setMonitorCookie:")]
        void SetMonitorCookie (string cookieString);
    }
}
