using System.Collections.Generic;
using Jalvitor.Udb.Models.Payees;
using Newtonsoft.Json;

namespace Jalvitor.Udb.Mobile.Models.Recipients
{
    /// <summary>
    /// The e-bill set-up's state handed from step to step as the next screen's query (the model
    /// as JSON under its type's name), and read back there. The last state handed on is kept: a
    /// screen handed an empty query again as it shows keeps the set-up it was opened with.
    /// </summary>
    public static class SetupModelHelpers
    {
        private static SetUpEBillModel _last;

        public static IDictionary<string, string> ToQuery(SetUpEBillModel model, BillerSite site = null)
        {
            _last = model;
            var query = new Dictionary<string, string> { [nameof(SetUpEBillModel)] = JsonConvert.SerializeObject(model) };
            if (site != null)
            {
                query[nameof(BillerSite)] = JsonConvert.SerializeObject(site);
                query[nameof(Biller)] = JsonConvert.SerializeObject(model.Payee?.Biller);
            }
            return query;
        }

        public static SetUpEBillModel ToRecipient(IDictionary<string, string> query)
        {
            if (query != null && query.TryGetValue(nameof(SetUpEBillModel), out var model) && !string.IsNullOrEmpty(model))
                _last = JsonConvert.DeserializeObject<SetUpEBillModel>(model);
            return _last;
        }
    }

    /// <summary>
    /// The account step's input: the biller's accounts the login reached, for the set-up's payee.
    /// </summary>
    public sealed class SetUpEBillAccountSelector
    {
        public EBillsAccountType[] EBills { get; set; }
        public int FI { get; set; }
        public SetUpEBillOwner Owner { get; set; }
        public string AcctTran { get; set; }
        public Payee Payee { get; set; }
        public EBillsStatus EBillingStatus { get; set; }
        public bool IsMultipleAccounts { get; set; }
    }
}
