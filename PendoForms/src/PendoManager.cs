using Alsato;
using Xamarin.Forms;
using Foundation;
using System.Collections.Generic;
using ObjCRuntime;
using UIKit;

namespace PendoForms
{
    /// <summary>
    /// Accessess Pendo's SDK functionality for iOS.
    /// </summary>
    public static partial class PendoManager
    {
        public static string VisitorId {
            get {
                // Callers get an empty string rather than an exception, so an empty id here does
                // not mean no visitor is set; the warning is logged regardless of debug mode.
                PendoLogger.Warn("VisitorId is not yet supported on iOS.  Returning empty string.");
                return "";
            }
        }
        
        public static string AccountId {
            get {
                // Same contract as VisitorId: always an empty string, with a warning printed on
                // every read.
                PendoLogger.Warn("AccountId is not yet supported on iOS.  Returning empty string.");
                return "";
            }
        }

        /// <summary>
        /// Set visitor data properties in the Pendo library.
        /// </summary>
        /// <param name="visitorData">Visitor data key-values.</param>
        public static void SetVisitorData(Dictionary<string, object> visitorData)
        {
            // The dictionary is ignored and nothing is forwarded; only the warning is printed.
            PendoLogger.Warn("SetVisitorData is not yet supported on iOS.");
        }

        /// <summary>
        /// Set account data properties in the Pendo library.
        /// </summary>
        /// <param name="accountData">Account data key-values.</param>
        public static void SetAccountData(Dictionary<string, object> accountData)
        {
            // The dictionary is ignored and nothing is forwarded; only the warning is printed.
            PendoLogger.Warn("SetAccountData is not yet supported on iOS.");
        }

        /// <summary>
        /// Set the debug mode for the Pendo logger.
        /// </summary>
        /// <param name="isDebugEnabled">Whether debug logging should be enabled.</param>
        public static void SetDebugMode(bool isDebugEnabled)
        {
            // Affects only Debug messages; Warn and Error always print.
            PendoLogger.SetIsDebugMode(isDebugEnabled);
        }

        /// <summary>
        /// Sets up the Pendo library, needs to be called before any other Pendo method call.
        /// </summary>
        /// <param name="appKey">Pendo app key, located in Guides -> Settings -> Install on Web.</param>
        public static void Setup(string appKey)
        {
            // Setup always passes a fresh default PendoOptions, so callers cannot supply options
            // through this entry point.
            PrivateSetup(appKey, new PendoOptions());
        }

        /// <summary>
        /// Marks the options as coming from Xamarin.Forms on this platform and sets the SDK up with
        /// them.
        /// </summary>
        static void PrivateSetup(string appKey, PendoOptions options)
        {
            PendoLogger.Debug("Setup: " + appKey);
            options.IsXamarinForms = true;
            options.PlatformVersion = UIDevice.CurrentDevice.SystemVersion;
            Alsato.Pendo.Setup(appKey, options);
        }

        /// <summary>
        /// Starts the session. This needs to be called after <see cref="Setup(string)"/>.
        /// </summary>
        /// <param name="visitorId">Visitor identifier.</param>
        /// <param name="accountId">Account identifier (optional).</param>
        /// <param name="visitorData">Visitor data (optional).</param>
        /// <param name="accountData">Account data (optional).</param>
        public static void StartSession(string visitorId, string accountId, Dictionary<string, object> visitorData, Dictionary<string, object> accountData)
        {
            // Logged only when debug mode is on, so the visitor id reaches the console only in
            // that mode.
            PendoLogger.Debug("StartSession: " + visitorId);
            // Nothing here checks that Setup ran first or that visitorId is non-null; the
            // arguments go straight to the native call.
            Alsato.Pendo.StartSession(visitorId, accountId, visitorData, accountData);
        }

        /// <summary>
        /// Sends the specified info to Pendo when the app was started from a redirect URL.
        /// </summary>
        /// <param name="urlStr">URL where the redirect starts (starts with pendo:// or ends with ?appKey=)</param>
        public static void InitWithUrl(string urlStr)
        {
            PendoLogger.Debug("InitWithUrl: " + urlStr);
            // The string is converted with NSUrl.FromString before being handed on, so the native
            // call receives an NSUrl rather than the raw text.
            Alsato.Pendo.InitWithUrl(NSUrl.FromString(urlStr));
        }

        /// <summary>
        /// Ends the session.
        /// </summary>
        public static void EndSession()
        {
            PendoLogger.Debug("EndSession");
            Alsato.Pendo.EndSession();
        }

        /// <summary>
        /// Track the specified event with the given properties set for it.
        /// </summary>
        /// <param name="eventName">Event name.</param>
        /// <param name="properties">Event data.</param>
        public static void Track(string eventName, Dictionary<string, object> properties)
        {
            PendoLogger.Debug("Track: " + eventName);
            Alsato.Pendo.Track(eventName, properties);
        }

        /// <summary>
        /// Pauses Guides from being shown to users, with option to dismiss guides.
        /// </summary>
        /// <param name="dismissGuides">
        /// Dismiss visible guides (true) or simply prevent additional guides from showing (false)?
        /// </param>
        public static void PauseGuides(bool dismissGuides)
        {
            // The bool is appended as text, so the log reads "PauseGuides: True" or "PauseGuides:
            // False".
            PendoLogger.Debug("PauseGuides: " + dismissGuides);
            Alsato.Pendo.PauseGuides(dismissGuides);
        }

        /// <summary>
        /// Resumes Guides so they can resume showing to users.
        /// </summary>
        public static void ResumeGuides()
        {
            PendoLogger.Debug("ResumeGuides");
            Alsato.Pendo.ResumeGuides();
        }

        /// <summary>
        /// Dismisses Guides that are currently showing.
        /// </summary>
        public static void DismissVisibleGuides()
        {
            PendoLogger.Debug("DismissVisibleGuides");
            Alsato.Pendo.DismissVisibleGuides();
        }
    }
}
