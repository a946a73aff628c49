using System.Collections.Generic;

namespace Jalvitor.Udb.Models.Alerts
{
    /// <summary>
    /// The details of an account's alert a set-up screen fills before it is sent.
    /// </summary>
    public sealed class AccountAlertDetailsModel
    {
        public string Id { get; set; }
        public string Type { get; set; }
        public string Account { get; set; }
        public string EntityId { get; set; }
        public string State { get; set; }
        public string Contact { get; set; }
        public List<AlertParameter> Parameters { get; set; }

        public Alert ToAlert() => new Alert { Id = Id, Type = Type, Account = Account, EntityId = EntityId, State = State, Contact = Contact, Parameters = Parameters };
    }
}
