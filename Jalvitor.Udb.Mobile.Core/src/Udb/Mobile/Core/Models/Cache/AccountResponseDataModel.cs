/*
 * Keeps an ObservableCollection of Plan.Account as a cache entry with its ModelState and
 * ModelStatus, and exposes that collection under more names. Model and Accounts return the same
 * reference, so a change made through either is seen through the other. AccountResponse returns
 * the instance itself and is JsonIgnore'd, since Newtonsoft.Json's default loop handling throws on
 * an object that refers to itself.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System.Collections.ObjectModel;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    public sealed class AccountResponseDataModel : IDataModel<ObservableCollection<Plan.Account>>
    {
        private ObservableCollection<Plan.Account> _model;
        private System.DateTime _lastRefreshTimeEnd;
        private System.DateTime _lastRefreshTimeStart;
        private ModelState _modelState;
        private ModelStatus _modelStatus;
        private int _refreshWaitTime;


        public ObservableCollection<Plan.Account> Model { get => _model; set => _model = value; }

        public System.DateTime LastRefreshTimeEnd { set => _lastRefreshTimeEnd = value; }
        public System.DateTime LastRefreshTimeStart { set => _lastRefreshTimeStart = value; }
        public ModelState ModelState { get => _modelState; set => _modelState = value; }
        public ModelStatus ModelStatus { get => _modelStatus; set => _modelStatus = value; }
        public int RefreshWaitTime { set => _refreshWaitTime = value; }

        /// <summary>The response as the accounts filter reads it: its accounts are the model.</summary>
        [Newtonsoft.Json.JsonIgnore] public AccountResponseDataModel AccountResponse => this;
        /// <summary>
        /// JsonIgnore keeps this alias out of the serialized JSON, so the collection is written
        /// once, under Model.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore] public ObservableCollection<Plan.Account> Accounts => _model;
    }
}
