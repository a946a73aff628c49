using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace DalvaNo
{
    /// <summary>
    /// The one guides service of the app, over the platform's IAlsatoInterface (resolved through the
    /// dependency service when first needed): the contexts are kept until InitializeInApp sets the
    /// service up with the key and starts the session with them.
    /// </summary>
    public sealed class Pendo : IPendoInterface
    {
        public static IPendoInterface Instance { get; } = new Pendo();

        private string _visitorId;
        private Dictionary<String, object> _visitorData;
        private string _accountId;
        private Dictionary<String, object> _accountData;
        private object _eventHandler;

        private Pendo() { }

        private static IAlsatoInterface Platform => DependencyService.Get<IAlsatoInterface>();

        public void CreateVisitorContext(String visitorId, Dictionary<String, object> visitorData)
        {
            _visitorId = visitorId;
            _visitorData = visitorData;
        }

        public void CreateAccountContext(String accountId, Dictionary<String, object> accountData)
        {
            _accountId = accountId;
            _accountData = accountData;
        }

        public void InitializeInApp(String appKey)
        {
            var platform = Platform;
            platform.Setup(appKey);
            platform.StartSession(_visitorId, _accountId, _visitorData, _accountData);
        }

        public void RegisterEventHandler(object eventHandler) => _eventHandler = eventHandler;

        public void StopGuides(bool dismissGuides) => Platform.PauseGuides(dismissGuides);

        public void StartGuides() => Platform.ResumeGuides();
    }
}
