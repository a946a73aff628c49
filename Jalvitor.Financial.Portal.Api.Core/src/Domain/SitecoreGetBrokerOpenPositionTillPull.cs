/*
 * Describes a query-style response as nested plain objects. DataNMLS carries a total count, a done
 * flag and a list of Record items. Each Record nests an Attributes and a BrokerAccountR, which
 * nests another Attributes. Nothing validates the shape, and records is null unless it is set.
 */
using System.Collections.Generic;

namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    /// <summary>
    /// This model class represents the external service GET method BrokerOpenPositionTillPull response
    /// </summary>
    public sealed partial class Attributes
    {
        public string type { set; get; }
        public string url { set; get; }
    }

    public sealed class BrokerAccountR
    {
        public Attributes attributes { set; get; }
        public string PersonContactId { set; get; }
        public string FirstName { set; get; }
        public string LastName { set; get; }
    }

    public sealed class DataNMLS
    {
        public string Message { set; get; }
        /// <summary>
        /// totalSize is an int held separately from records, and nothing checks that it matches
        /// records.Count.
        /// </summary>
        public int totalSize { set; get; }
        public bool done { set; get; }
        public List<Record> records { set; get; }
    }

    public sealed class Record
    {
        public Attributes attributes { set; get; }
        public string Id { set; get; }
        public string Broker_Account__c { set; get; }
        public string Lead__c { set; get; }
        public string Account_Executive_Id__c { set; get; }
        public BrokerAccountR Broker_Account__r { set; get; }
        public string NMLSID__c { set; get; }
        public AccountExecutive AccountExecutive { set; get; }

    }

}
