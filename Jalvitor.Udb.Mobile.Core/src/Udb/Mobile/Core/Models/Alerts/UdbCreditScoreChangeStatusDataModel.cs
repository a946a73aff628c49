using Jalvitor.Udb.Models.CreditScores;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System;

namespace Jalvitor.Udb.Mobile.Core.Models.Alerts;

/// <summary>
/// Cached credit score change status together with refresh state, so callers can decide whether to
/// fetch again.
/// </summary>
public sealed class UdbCreditScoreChangeStatusDataModel : IDataModel<UdbUserCheckResponse>
{
    #region Interface Methods

    /// <summary>
    /// This defines the model for the credit score change status data
    /// </summary>
    public UdbUserCheckResponse Model { get; set; }

    /// <summary>
    /// This defines the end date time for the last refresh time
    /// </summary>
    public DateTime LastRefreshTimeEnd { get; set; }

    /// <summary>
    /// This defines the start time for the lasy refresh time
    /// </summary>
    public DateTime LastRefreshTimeStart { get; set; }

    /// <summary>
    /// This defines the model state for the credit score change status data
    /// </summary>
    public ModelState ModelState { get; set; }

    /// <summary>
    /// This defines the status of the api mod,e for the credit score change status data
    /// </summary>
    public ModelStatus ModelStatus { get; set; }

    /// <summary>
    /// This defines the wait time referesh credit score change status data
    /// </summary>
    public int RefreshWaitTime { get; set; }

    #endregion Interface Methods
}
