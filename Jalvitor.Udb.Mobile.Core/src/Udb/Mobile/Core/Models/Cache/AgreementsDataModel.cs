/*
 * Keeps an OnlineAccessAgreementLoginResponse as a cache entry with its ModelState and
 * ModelStatus. Through IDataModelExtended it also keeps an ExpirationDate that can be read and
 * written. The class compares no dates itself and only stores what it is given.
 */
using Jalvitor.Udb.Login.Core.Models.OnlineAccessAgreement.Response;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    public sealed class AgreementsDataModel : IDataModel<OnlineAccessAgreementLoginResponse>, IDataModelExtended
    {
        private OnlineAccessAgreementLoginResponse _model;
        private System.DateTime _lastRefreshTimeEnd;
        private System.DateTime _lastRefreshTimeStart;
        private ModelState _modelState;
        private ModelStatus _modelStatus;
        private int _refreshWaitTime;
        /// <summary>
        /// Until it is set, this is default(DateTime), which is DateTime.MinValue, so an entry
        /// never given an expiration reads as the earliest possible date.
        /// </summary>
        private System.DateTime _expirationDate;


        public OnlineAccessAgreementLoginResponse Model { get => _model; set => _model = value; }

        public System.DateTime LastRefreshTimeEnd { set => _lastRefreshTimeEnd = value; }
        public System.DateTime LastRefreshTimeStart { set => _lastRefreshTimeStart = value; }
        public ModelState ModelState { get => _modelState; set => _modelState = value; }
        public ModelStatus ModelStatus { get => _modelStatus; set => _modelStatus = value; }
        public int RefreshWaitTime { set => _refreshWaitTime = value; }
        public System.DateTime ExpirationDate { get => _expirationDate; set => _expirationDate = value; }
    }
}
