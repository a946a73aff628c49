/*
 * Keeps an AllInterceptsResponse as a cache entry with its ModelState and ModelStatus. Through
 * IDataModelExtended it also keeps an ExpirationDate that can be read and written. The class only
 * stores these values and compares no date with the clock itself.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.Intercept;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    public sealed class AllInterceptsResponseDataModel : IDataModel<AllInterceptsResponse>, IDataModelExtended
    {
        private AllInterceptsResponse _model;
        private System.DateTime _lastRefreshTimeEnd;
        private System.DateTime _lastRefreshTimeStart;
        private ModelState _modelState;
        private ModelStatus _modelStatus;
        private int _refreshWaitTime;
        private System.DateTime _expirationDate;


        public AllInterceptsResponse Model { get => _model; set => _model = value; }

        public System.DateTime LastRefreshTimeEnd { set => _lastRefreshTimeEnd = value; }
        public System.DateTime LastRefreshTimeStart { set => _lastRefreshTimeStart = value; }
        public ModelState ModelState { get => _modelState; set => _modelState = value; }
        public ModelStatus ModelStatus { get => _modelStatus; set => _modelStatus = value; }
        public int RefreshWaitTime { set => _refreshWaitTime = value; }
        /// <summary>
        /// An ExpirationDate that was never set reads as DateTime.MinValue, the default of its
        /// backing field.
        /// </summary>
        public System.DateTime ExpirationDate { get => _expirationDate; set => _expirationDate = value; }
    }
}
