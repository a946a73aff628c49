/*
 * Keeps a shared list of pages that need refreshing, plus an event that tells subscribers to
 * update. Callers hand in the list through PagesToUpdate before adding or flagging pages. The add,
 * flag, query and clear methods then read or change that same list in place, matching entries by
 * page name and event name. UpdateList sets the flag on the matching module notifier properties,
 * then raises the event with the module name as sender.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models.ProductsAndServices;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using DryIoc;

namespace Jalvitor.Udb.Mobile.Core.Services.General;

public sealed class NotifyToUpdateService : INotifyToUpdateService
{
    /// <summary>
    /// Backing delegate for NotifyUpdate; it is null while no handler is subscribed.
    /// </summary>
    private System.EventHandler notifyUpdate;
    private IList<NotifyToUpdateModel> pagesToUpdate;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public NotifyToUpdateService()
    {
    }

    #region Event Notifier Service Methods

    public event System.EventHandler NotifyUpdate
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        add { notifyUpdate += value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        remove { notifyUpdate -= value; }
    }

    /// <summary>
    /// Clear the subscription to the event, when the program ends
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ClearSubscriptions()
    {
        // Removes each handler in turn, working from a copy of the invocation list, so the field
        // ends up null. A field that is already null is left alone.
        if (notifyUpdate != null && notifyUpdate.GetInvocationList().Length > 0)
        {
            var invocationList = notifyUpdate.GetInvocationList();
            foreach (var item in invocationList)
                notifyUpdate -= (System.EventHandler)item;
        }
    }

    #endregion Event Notifier Service Methods

    #region Public Properties

    /// <summary>
    /// There is only a setter. The service keeps the caller's list itself and changes it, so pages
    /// added or removed here also show in that list.
    /// </summary>
    public IList<NotifyToUpdateModel> PagesToUpdate { [MethodImpl(MethodImplOptions.NoInlining)] set => pagesToUpdate = value;}

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SendNotification(object parameter)
    {
        // The delegate is copied to a local first, so a handler removed on another thread between
        // the null check and the call cannot leave a null to invoke. The parameter goes out as the
        // sender, with empty event args.
        System.EventHandler handler = notifyUpdate;
        handler?.Invoke(parameter, System.EventArgs.Empty);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void UpdateNeedsUpdateFlag(string page, bool value)
    {
        // Only the first entry whose PageName matches is flagged; an unknown page name changes
        // nothing.
        var pageToUpdate = pagesToUpdate
            .FirstOrDefault(a => a.PageName == page);
        if (pageToUpdate != null)
            pageToUpdate.NeedsUpdate = value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void AddUpdatePages(NotifyToUpdateModel page)
    {
        // Pages are unique by PageName. The first one added stays, and a later one with the same
        // name is dropped even when its EventName or flag differs.
        if (!pagesToUpdate.Any(p => p.PageName == page.PageName))
            pagesToUpdate.Add(page);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void AddUpdatePages(List<NotifyToUpdateModel> pages)
    {
        foreach (var page in pages)
            AddUpdatePages(page);
    }

    #endregion Public Properties

    #region Account Notifiers

    public NotifyToUpdate AccountsNotifier { get; set; }
    public NotifyToUpdate DashboardNotifier { get; set; }
    public NotifyToUpdate ManageNotifier { get; set; }
    public NotifyToUpdate AccountDetailsNotifier { get; set; }
    public NotifyToUpdate FilterAccountsNotifier { get; set; }
    public NotifyToUpdate AccountBalancesNotifier { get; set; }
    public bool PopBackToLastNonDetailsOrTransactionPage { get; set; }

    /// <summary>
    /// Flags the notifier of the module and tells the subscribers (with the module's name).
    /// </summary>
    public bool HasToNotify(string eventName, object parameter = null)
        => pagesToUpdate?.Any(p => p.EventName == eventName && p.NeedsUpdate && (parameter == null || Equals(p.PageName, parameter.ToString()))) ?? false;

    public void ClearNotificationsByName(string eventName, object parameter = null, System.Func<object, bool> param2 = null)
    {
        // ToList snapshots the matches before any removal, since removing from the list while the
        // Where query still walks it would throw. NeedsUpdate plays no part here. A null parameter
        // or param2 leaves that test out, and a null list removes nothing.
        foreach (var page in pagesToUpdate?.Where(p => p.EventName == eventName && (parameter == null || Equals(p.PageName, parameter.ToString())) && (param2 == null || param2(p.PageName))).ToList() ?? new List<NotifyToUpdateModel>())
            pagesToUpdate.Remove(page);
    }

    public void UpdateList(string moduleName, bool needsUpdate)
    {
        // Each of the six notifier properties whose ModuleName matches gets the flag, and unset
        // ones are skipped. For example, UpdateList("X", true) with only DashboardNotifier named X
        // flags just that one.
        foreach (var notifier in new[] { AccountsNotifier, DashboardNotifier, ManageNotifier, AccountDetailsNotifier, FilterAccountsNotifier, AccountBalancesNotifier })
            if (notifier != null && notifier.ModuleName == moduleName)
                notifier.NeedsUpdate = needsUpdate;
        // The event is raised whether or not any notifier matched.
        SendNotification(moduleName);
    }

    #endregion Account Notifiers
}
