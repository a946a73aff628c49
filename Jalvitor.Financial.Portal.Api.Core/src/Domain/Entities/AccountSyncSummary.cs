/*
 * Reports how an account sync ended: the constructor fixes the error flag and message, and the
 * added accounts and the removed and updated counts are set afterwards.
 */
using System;
using Jalvitor.Financial.Portal.Api.Core.Domain.ViewModel;

namespace Jalvitor.Financial.Portal.Api.Core.Domain.Entities;

public sealed class AccountSyncSummary
{
    public AccountSyncSummary(bool syncError, string syncErrorMessage)
    {
        SyncError = syncError;
        SyncErrorMessage = syncErrorMessage;
    }

    /// <summary>
    /// Starts as an empty array, so readers can enumerate it before any assignment without a null
    /// check.
    /// </summary>
    public AccountVm[] AccountsAdded { get; set; } = Array.Empty<AccountVm>();
    public int AccountsRemoved { get; set; }
    public int AccountsUpdated { get; set; }
    public bool SyncError { get; set; }
    public string SyncErrorMessage { get; set; }
}
