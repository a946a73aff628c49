/*
 * Bundles what one step of the account connection flow passes to the next screen: the institution
 * picked, the bank auth request and its response, a count and the flow type. Every member holds
 * its default until the sender sets it, and IsMFAFlow can be set but never read.
 */
using Jalvitor.Udb.Models.AccountAggregation;
using UdbAuthResponse = Jalvitor.Elrilia.Models.AccountAggregation.ElriliaAuthResponse;
using UdbBankAuthRequest = Jalvitor.Elrilia.Models.AccountAggregation.ElriliaBankAuthRequest;

namespace Jalvitor.Udb.Mobile.Core.Models.Plan.IAV
{
    public sealed class AccountConnectionNavigationParameters
    {
        InstitutionsWrapper institution;
        public InstitutionsWrapper Institution { get => institution; set => institution = value; }


        UdbBankAuthRequest request;
        public UdbBankAuthRequest Request { get => request; set => request = value; }


        UdbAuthResponse response;
        public UdbAuthResponse Response { get => response; set => response = value; }


        int count;
        public int Count { get => count; set => count = value; }


        YodleeFlowType flowType;
        public YodleeFlowType FlowType { get => flowType; set => flowType = value; }


        bool isMFAFlow;
        public bool IsMFAFlow { set => isMFAFlow = value; }
    }
}
