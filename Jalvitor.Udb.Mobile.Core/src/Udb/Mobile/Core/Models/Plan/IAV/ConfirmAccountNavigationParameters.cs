/*
 * Hands the account confirmation screen a step's outcome, its flow type and the bank name.
 */
namespace Jalvitor.Udb.Mobile.Core.Models.Plan.IAV
{
    public sealed class ConfirmAccountNavigationParameters
    {
        /// <summary>
        /// Typed as object, so the receiver must cast it to whatever the sender stored.
        /// </summary>
        object response;
        public object Response { get => response; set => response = value; }


        YodleeFlowType flowType;
        public YodleeFlowType FlowType { get => flowType; set => flowType = value; }


        bool isMFAFlow;
        public bool IsMFAFlow { set => isMFAFlow = value; }


        string bankName;
        public string BankName { get => bankName; set => bankName = value; }
    }
}
