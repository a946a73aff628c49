using System;
using System.Collections.Generic;

namespace DalvaNo
{
    /// <summary>
    /// The guides service as shared code starts it: the visitor and the account are described
    /// first, then the service is started in the app with its key.
    /// </summary>
    public interface IPendoInterface
    {
        void CreateVisitorContext(String visitorId, Dictionary<String, object> visitorData);
        void CreateAccountContext(String accountId, Dictionary<String, object> accountData);
        void InitializeInApp(String appKey);
        /// <summary>
        /// The object that the service's events are for.
        /// </summary>
        void RegisterEventHandler(object eventHandler);
        void StopGuides(bool dismissGuides);
        void StartGuides();
    }
}
