using System;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.Enrollment.Person;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    /// <summary>
    /// Cache entry for the address response produced when an applicant address is added during
    /// enrolment.
    /// </summary>
    public sealed class AddApplicantAddressResponseDataModel : IDataModel<AddressResponse>
    {
        private AddressResponse _model;
        private System.DateTime _lastRefreshTimeEnd;
        private System.DateTime _lastRefreshTimeStart;
        private ModelState _modelState;
        private ModelStatus _modelStatus;
        private int _refreshWaitTime;


        /// <summary>
        /// A null AddressResponse leaves the entry with no cached address.
        /// </summary>
        public AddressResponse Model { get => _model; set => _model = value; }

        /// <summary>Whether the address was added (the answer's success).</summary>
        public bool Success => _model?.Success == true;

        /// <summary>The client the person service is called through (the back end's, unless one is kept).</summary>
        [Newtonsoft.Json.JsonIgnore]
        public System.Net.Http.HttpClient HttpClient { get => _httpClient ??= new System.Net.Http.HttpClient(); set => _httpClient = value; }
        private System.Net.Http.HttpClient _httpClient;

        public System.DateTime LastRefreshTimeEnd { set => _lastRefreshTimeEnd = value; }
        public System.DateTime LastRefreshTimeStart { set => _lastRefreshTimeStart = value; }
        public ModelState ModelState { get => _modelState; set => _modelState = value; }
        public ModelStatus ModelStatus { get => _modelStatus; set => _modelStatus = value; }
        public int RefreshWaitTime { set => _refreshWaitTime = value; }

        /// <summary>The enrollment cache the addresses are kept in, the applicant's addresses and whether they are complete.</summary>
        public string CacheId { get; set; }
        public System.Collections.Generic.List<Address> Addresses { get; set; } = new System.Collections.Generic.List<Address>();
        public string IsAddressCompleted { get; set; }
    }
}
