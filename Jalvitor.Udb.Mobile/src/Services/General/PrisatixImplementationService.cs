/*
 * Forwards user identity, crash and error reports, business events, reported values, location and
 * session start and shutdown to the agent's static API, one call each. Init starts the agent with
 * a default Configuration. ClearUserData drops the user identity and then ends the visit.
 * AddActionAndLeaveAction opens an action, reports a count and each entry into it, and closes it
 * in one call.
 */
using System;
using System.Collections.Generic;
using Prisatix.Xamarin;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;

namespace Jalvitor.Udb.Mobile.Services.General
{
    /// <summary>
    /// Thin pass-through to the static Prisatix.Xamarin agent, so callers can depend on an
    /// interface instead of the static class.
    /// </summary>
    public sealed class PrisatixImplementationService : IPrisatixImplementationService
    {
        public void ApplyUserPrivacyOptions(UserPrivacyOptions userPrivacyOptions)
        {
            Prisatix.Xamarin.Prisatix.ApplyUserPrivacyOptions(userPrivacyOptions);
        }

        public void ClearUserData()
        {
            // The identity is cleared first, and EndVisit is called after it.
            Prisatix.Xamarin.Prisatix.IdentifyUser(null);
            Prisatix.Xamarin.Prisatix.EndVisit();
        }

        public void EndVisit()
        {
            Prisatix.Xamarin.Prisatix.EndVisit();
        }

        public void IdentifyUser(string user)
        {
            Prisatix.Xamarin.Prisatix.IdentifyUser(user);
        }

        public void ReportCrash(string crashName, string reason, string stackTrace)
        {
            Prisatix.Xamarin.Prisatix.ReportCrash(crashName, reason, stackTrace);
        }

        public void ReportCrashWithException(string crashName, Exception exception)
        {
            // The reason is passed as null, so the exception alone describes the crash.
            Prisatix.Xamarin.Prisatix.ReportCrash(crashName, null, exception);
        }

        public void ReportError(string errorName, Exception exception)
        {
            Prisatix.Xamarin.Prisatix.ReportError(errorName, exception);
        }

        public void ReportErrorStacktrace(string errorName, string errorValue, string reason, string stacktrace)
        {
            Prisatix.Xamarin.Prisatix.ReportErrorStacktrace(errorName, errorValue, reason, stacktrace);
        }

        public void SendBizEvent(string type, Dictionary<string, object> attributes = null)
        {
            Prisatix.Xamarin.Prisatix.SendBizEvent(type, attributes);
        }

        /// <summary>
        /// The three sendReportValue overloads differ only in the value type handed to ReportValue.
        /// </summary>
        public void sendReportValue(string actionName, string valueName, int valueInt)
        {
            Prisatix.Xamarin.Prisatix.ReportValue(actionName, valueName, valueInt);
        }

        public void sendReportValue(string actionName, string valueName, double valueDouble)
        {
            Prisatix.Xamarin.Prisatix.ReportValue(actionName, valueName, valueDouble);
        }

        public void sendReportValue(string actionName, string valueName, string valueString)
        {
            Prisatix.Xamarin.Prisatix.ReportValue(actionName, valueName, valueString);
        }

        public void SetGPSLocation(double latitude, double longitude)
        {
            Prisatix.Xamarin.Prisatix.SetGPSLocation(latitude, longitude);
        }

        public void Shutdown()
        {
            Prisatix.Xamarin.Prisatix.Shutdown();
        }

        public void Start(Configuration configuration)
        {
            Prisatix.Xamarin.Prisatix.Start(configuration);
        }

        public void AddActionAndLeaveAction(string actionName, string valueName, Dictionary<string, string> values)
        {
            // EnterAction may return null; each use of the action is null-conditional, so a null
            // action skips every report. values must not be null, because the loop reads it even
            // when the action is null.
            var action = Prisatix.Xamarin.Prisatix.EnterAction(actionName);
            // The entry count is reported first under valueName: two entries report valueName as
            // 2, then each key with its value.
            action?.ReportValue(valueName, values.Count);
            foreach (var value in values)
                action?.ReportValue(value.Key, value.Value);
            action?.LeaveAction();
        }

        public void InitializedServiceAndStart()
        {
            // A default-constructed Configuration is used; no settings are passed in from here.
            Start(new Configuration());
        }

        public void Init()
        {
            InitializedServiceAndStart();
        }

        /// <summary>
        /// The user is identified by the user name; no user leaves the visit anonymous.
        /// </summary>
        public void SetPrisatixCustomData(Jalvitor.Udb.Login.Core.Models.ForgotPassword.Response.UdbUser udbUser)
        {
            // A null user or an empty user name skips IdentifyUser and leaves any identity set
            // earlier unchanged.
            if (!string.IsNullOrEmpty(udbUser?.Username))
                IdentifyUser(udbUser.Username);
        }
    }
}
