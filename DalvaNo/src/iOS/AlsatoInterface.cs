using Foundation;
using Alsato.iOSBindings.SDK;
using System.Collections.Generic;
using System.Linq;

namespace DalvaNo.iOS
{
    public sealed partial class AlsatoInterface : IAlsatoInterface
    {
        public void DismissVisibleGuides()
        {
            AlsatoSDK.DismissVisibleGuides();
        }

        public void EndSession()
        {
            AlsatoSDK.EndSession();
        }

        /// <summary>
        /// The flag is passed through unchanged and decides whether visible guides are also
        /// dismissed while pausing.
        /// </summary>
        public void PauseGuides(bool dismissGuides)
        {
            AlsatoSDK.PauseGuides(dismissGuides);
        }

        public void ResumeGuides()
        {
            AlsatoSDK.ResumeGuides();
        }

        public void SetAccountData(Dictionary<string, object> accountData)
        {
            // Values and keys are passed as two parallel arrays; a Dictionary enumerates Values
            // and Keys in the same order, so each value stays paired with its own key. A null
            // dictionary throws here.
            AlsatoSDK.SetAccountData(NSDictionary.FromObjectsAndKeys(accountData.Values.ToArray(), accountData.Keys.ToArray<object>()));
        }

        public void SetDebugMode(bool isDebugEnabled)
        {
            AlsatoSDK.SetDebugMode(isDebugEnabled);
        }

        public void Setup(string appKey)
        {
            // Debug builds set up in Development evaluation mode; other builds use Production.
#if DEBUG
            AlsatoSDK.SetupWithAppKeyAndEvaluationMode(appKey, EvaluationModeType.Development);
#else
            AlsatoSDK.SetupWithAppKeyAndEvaluationMode(appKey, EvaluationModeType.Production);
#endif
        }

        public void SetVisitorData(Dictionary<string, object> visitorData)
        {
            AlsatoSDK.SetVisitorData(NSDictionary.FromObjectsAndKeys(visitorData.Values.ToArray(), visitorData.Keys.ToArray<object>()));
        }

        public void StartSession(string visitorId, string accountId, Dictionary<string, object> visitorData, Dictionary<string, object> accountData)
        {
            // Both dictionaries are converted the same way as in SetVisitorData and
            // SetAccountData, and neither may be null.
            AlsatoSDK.SetSessionWithVisitorIdAccountIdVisitorDataAndAccountData(visitorId, accountId, NSDictionary.FromObjectsAndKeys(visitorData.Values.ToArray(), visitorData.Keys.ToArray<object>()), NSDictionary.FromObjectsAndKeys(accountData.Values.ToArray(), accountData.Keys.ToArray<object>()));
        }

        public void Track(string eventName, Dictionary<string, object> trackData)
        {
            AlsatoSDK.Track(eventName, NSDictionary.FromObjectsAndKeys(trackData.Values.ToArray(), trackData.Keys.ToArray<object>()));
        }
    }
}
