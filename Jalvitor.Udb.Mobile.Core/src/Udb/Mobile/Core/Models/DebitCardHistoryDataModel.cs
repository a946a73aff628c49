/*
 * Holds the debit card activity list and refresh bookkeeping for the history screen through
 * IDataModel. Model and ResponseItems read and write the same _model field, so setting either
 * changes both. ResponseItems carries JsonIgnore, so Json.NET writes the list only once, under
 * Model.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.DebitCards;

namespace Jalvitor.Udb.Mobile.Core.Models
{
    public sealed class DebitCardHistoryDataModel : IDataModel<IEnumerable<DebitCardActivityResponse>>
    {
        /// <summary>
        /// Null until loaded. An assigned sequence is stored as given, so a lazy LINQ query
        /// assigned here runs again each time it is enumerated.
        /// </summary>
        IEnumerable<DebitCardActivityResponse> _model;
        public IEnumerable<DebitCardActivityResponse> Model { get => _model; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _model = value; } }

        /// <summary>
        /// Both refresh times start at the local time of construction through DateTime.Now.
        /// </summary>
        DateTime _lastRefreshTimeEnd = DateTime.Now;
        public DateTime LastRefreshTimeEnd { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

        DateTime _lastRefreshTimeStart = DateTime.Now;
        public DateTime LastRefreshTimeStart { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// Holds ModelState's zero value until assigned.
        /// </summary>
        ModelState _modelstate;
        public ModelState ModelState { get => _modelstate; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _modelstate = value; } }

        ModelStatus _modelStatus;
        public ModelStatus ModelStatus { get => _modelStatus; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _modelStatus = value; } }

        /// <summary>
        /// Starts at 0.
        /// </summary>
        int _refreshWaitTime;
        public int RefreshWaitTime { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DebitCardHistoryDataModel()
        {
        }

        /// <summary>
        /// The activity entries the history screen lists: the model under the name its readers use.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public IEnumerable<DebitCardActivityResponse> ResponseItems { get => _model; set => _model = value; }
    }
}
