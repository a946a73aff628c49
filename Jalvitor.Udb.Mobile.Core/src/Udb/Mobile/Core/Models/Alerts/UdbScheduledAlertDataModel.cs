using System;
using System.Collections.Generic;
using Jalvitor.Udb.Models.Alerts;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.Core.Models.Alerts;

/// <summary>
/// Cached list of scheduled alerts with the same refresh state as the other data models.
/// </summary>
public sealed class UdbScheduledAlertDataModel : IDataModel<List<AlertInfo>>
{
    /// <summary>
    /// This defines the data model for the alert info
    /// </summary>
    public List<AlertInfo> Model { get; set; }

    /// <summary>
    /// This defines the end date time for the last refresh time
    /// </summary>
    public DateTime LastRefreshTimeEnd { get; set; }

    /// <summary>
    /// This defines the start time for the lasy refresh time
    /// </summary>
    public DateTime LastRefreshTimeStart { get; set; }

    /// <summary>
    /// This defines the model state for the alert info
    /// </summary>
    public ModelState ModelState { get; set; }

    /// <summary>
    /// This defines the status of the api mod,e for the alert info
    /// </summary>
    public ModelStatus ModelStatus { get; set; }

    /// <summary>
    /// This defines the wait time referesh alert info
    /// </summary>
    public int RefreshWaitTime { get; set; }
}
