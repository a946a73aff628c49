/*
 * Keeps the state of a Jalvitor Elite quote flow: the current model, two flags that callers set
 * and read, a one-minute freshness test, and a factory for pending transactions. Only the factory
 * changes a flag itself; the rest is plain state for callers.
 */
using Microsoft.Extensions.Logging;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Converters;

namespace Jalvitor.Elrilia.Mobile.Core.Utilities.Helpers
{
    public sealed class JalvitorEliteHelper : IJalvitorEliteHelper
    {
        #region Members

        private readonly IResourceManager _resourceManager;
        private readonly IDateTimeConverter _dataTimeConverter;

        #endregion

        #region Constructors

        public JalvitorEliteHelper(IResourceManager resourceManager,
            IDateTimeConverter dateTimeConverter)
        {
            _resourceManager = resourceManager;
            _dataTimeConverter = dateTimeConverter;
        }

        #endregion


        /// <summary>The live quote asked last; none has a status the app can read (no file gives the elite service).</summary>
        public Jalvitor.Udb.Mobile.Core.Models.Observable.JalvitorEliteModel JalvitorEliteModel { get; set; } = new Jalvitor.Udb.Mobile.Core.Models.Observable.JalvitorEliteModel();

        public bool IsConsultingJalvitorElite { get; set; }

        public bool AreEliteOrders { get; set; }

        /// <summary>A quote priced more than a minute ago is asked again.</summary>
        public bool CheckJalvitorEliteFreshness(System.DateTime asOfDate) => System.DateTime.Now - asOfDate > System.TimeSpan.FromMinutes(1);

        /// <summary>
        /// Sets IsConsultingJalvitorElite and returns a new pending model. Its TransactionId joins
        /// the transaction type's name, the symbol and a GUID in N format (32 hex digits, no
        /// hyphens), so symbol "ABC" gives "&lt;type&gt;-ABC-&lt;32 hex&gt;". The new model is only
        /// returned, not stored in JalvitorEliteModel.
        /// </summary>
        public Jalvitor.Udb.Mobile.Core.Models.Observable.JalvitorEliteModel CreateJalvitorEliteTransaction(string symbol, Jalvitor.Udb.Mobile.ViewModels.Invest.JalvitorTransactionType transactionType)
        {
            IsConsultingJalvitorElite = true;
            return new Jalvitor.Udb.Mobile.Core.Models.Observable.JalvitorEliteModel { TransactionId = $"{transactionType}-{symbol}-{System.Guid.NewGuid():N}", IsPending = true };
        }
    }
}
