/*
 * Holds a cached debit card response with refresh bookkeeping, plus a separate dictionary of cards
 * keyed by account. The first six properties read or write backing fields directly, while
 * AccountDebitCards is an auto-property that stays null until assigned.
 */
using System;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.DebitCards;

namespace Jalvitor.Elrilia.Mobile.Core.Models.Cache
{
	public sealed class DebitCardsResponseDataModel : IDataModel<DebitCardResponse>
    {
        #region PROPERTIES
        /// <summary>
        /// Model and AccountDebitCards are set independently, so nothing here keeps the dictionary
        /// in step with the response.
        /// </summary>
        DebitCardResponse _dbtCrdRsp;
        DateTime _lastRefreshTimeEnd, _lastRefreshTimeStart;
        ModelState _modelState;
        ModelStatus _modelStatus;
        int _refreshWaitTime;

        public DebitCardResponse Model { get => _dbtCrdRsp; set => _dbtCrdRsp = value; }
        public DateTime LastRefreshTimeEnd { get => _lastRefreshTimeEnd; set => _lastRefreshTimeEnd = value; }
        public DateTime LastRefreshTimeStart { get => _lastRefreshTimeStart; set => _lastRefreshTimeStart = value; }
        public ModelState ModelState { get => _modelState; set => _modelState = value; }
        public ModelStatus ModelStatus { get => _modelStatus; set => _modelStatus = value; }
        public int RefreshWaitTime { get => _refreshWaitTime; set => _refreshWaitTime = value; }
        /// <summary>The cards of each account, by the account's key.</summary>
        public System.Collections.Generic.IDictionary<string, AccountDebitCard> AccountDebitCards { get; set; }
        #endregion

    }
}
