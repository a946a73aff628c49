namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public interface IFastLinkHelper
    {
        /// <summary>Opens the customer's page of a flow (debit-card onboarding, find an ATM); no file gives their addresses.</summary>
        System.Threading.Tasks.Task OpenPersonnalUrlAsync(Jalvitor.Elrilia.Models.AccountAggregation.Enums.FastlinkFlow flow) =>
            throw new System.NotSupportedException(flow.ToString());

        /// <summary>
        /// A loan's details page opened (its name and masked number): an other bank's loan is the one whose
        /// connection the page's restore button renews; no flow of this app keeps it yet.
        /// </summary>
        System.Threading.Tasks.Task OnBorrowOtherBankSelected(string name, string maskedNumber) => System.Threading.Tasks.Task.CompletedTask;

        /// <summary>Links the flow's accounts again (the linking failure screen's try-again button).</summary>
        System.Threading.Tasks.Task UpdateAccounts(Jalvitor.Udb.Mobile.Models.FastLink.FastLinkData fastLinkData);
    }
}
