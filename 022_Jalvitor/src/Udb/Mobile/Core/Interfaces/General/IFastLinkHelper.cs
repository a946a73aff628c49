namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public interface IFastLinkHelper
    {
        /// <summary>Opens the customer's page of a flow (debit-card onboarding, find an ATM); no file gives their addresses.</summary>
        System.Threading.Tasks.Task OpenPersonnalUrlAsync(Jalvitor.Elrilia.Models.AccountAggregation.Enums.FastlinkFlow flow) =>
            throw new System.NotSupportedException(flow.ToString());

    }
}
