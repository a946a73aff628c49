using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;

namespace Jalvitor.Elrilia.Mobile.Core
{
    /// <summary>
    /// The view models the Elrilia sheets share: the payee service's, which reads a wire's cut-off.
    /// </summary>
    public static class ViewModelCoordinator
    {
        public static PayeeServiceViewModel PayeeServiceViewModel { get; } = new PayeeServiceViewModel();
    }

    /// <summary>
    /// A wire's cut-off: the time of day after which a payment through the from account's routing
    /// number goes the next business day (the payment handler's cut-off time), kept with the wire
    /// it was asked for (the account's product subtype, the transaction code, the list and the fee).
    /// </summary>
    public sealed class PayeeServiceViewModel
    {
        public string Designation { get; private set; }
        public string RoutingNumber { get; private set; }
        public string ProductSubType { get; private set; }
        public string TransactionCode { get; private set; }
        public string Reference { get; private set; }
        public string CheckType { get; private set; }
        public decimal Fee { get; private set; }
        public string CutOffTime { get; private set; }

        public async Task GetCut(string designation, string routingNumber, string productSubType, string transactionCode, string reference, string checkType, decimal fee)
        {
            Designation = designation;
            RoutingNumber = routingNumber;
            ProductSubType = productSubType;
            TransactionCode = transactionCode;
            Reference = reference;
            CheckType = checkType;
            Fee = fee;
            CutOffTime = await AppContainer.Instance.Resolve<IPaymentApiHandler>().GetPaymentCutOffTimeAsync(routingNumber);
        }
    }
}
