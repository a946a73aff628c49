namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public interface IFastLinkNavigationService
    {
        /// <summary>Whether the accounts filter was reached through the filter's banner (the linking flow's return).</summary>
        bool IsFilterAccountViaFilterBanner { get; set; }

        /// <summary>Pushes the page the wrapper opens (GotoFinancialActivityPageWrapper).</summary>
        System.Threading.Tasks.Task PushWrapper(System.Func<System.Threading.Tasks.Task> push) => push();
    }
}
