/*
 * Declares the calls that a platform class forwards to a native SDK: setup, sessions, visitor and
 * account data, event tracking and guide control. The iOS implementation converts each dictionary
 * argument to an NSDictionary.
 */
using System;
using System.Collections.Generic;

namespace DalvaNo
{
    public interface IAlsatoInterface
    {
        void Setup(String appKey);
        void SetDebugMode(bool isDebugEnabled);
        /// <summary>
        /// In the iOS implementation, neither dictionary may be null, because both its Keys and its
        /// Values are read.
        /// </summary>
        void StartSession(String visitorId, String accountId, Dictionary<String, object> visitorData, Dictionary<String, object> accountData);
        void SetVisitorData(Dictionary<String, object> visitorData);
        void SetAccountData(Dictionary<String, object> accountData);
        void Track(String eventName, Dictionary<String, object> trackData);
        void EndSession();
        void PauseGuides(bool dismissGuides);
        void ResumeGuides();
        void DismissVisibleGuides();
        String GetVisitorId();
        String GetAccountId();
        String GetDeviceId();
    }
}
