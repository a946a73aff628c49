using System.Collections.Generic;
using System.Linq;
using Jalvitor.Udb.Models.Payees;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    /// <summary>
    /// A payee's e-bill as the recipients list reads it: the registration and the last statement.
    /// </summary>
    public sealed class BillsCacheDataModel
    {
        public bool? IsRegistered { get; set; }
        public bool? AccountRequiresEnrollment { get; set; }
        public string DueDate { get; set; }
        public string StatementDate { get; set; }
        public string StatementBalanceAmount { get; set; }
    }

    /// <summary>
    /// A payee's e-bill registration with its provider: the provider's account, whether it is
    /// registered, why it can't be, and whether it can be enrolled.
    /// </summary>
    public sealed class ApiBillPaymentError
    {
        public string ProviderAccountId { get; set; }
        public bool? IsRegistered { get; set; }
        public string IneligibilityCode { get; set; }
        public bool? IsEnrollmentAllowed { get; set; }
    }

    /// <summary>
    /// The payees last read and their e-bill registrations, by payee id.
    /// </summary>
    public static class RecipientsData
    {
        public static List<Payee> Value { get; set; } = new List<Payee>();
        public static Dictionary<long, BillsCacheDataModel> Bills { get; } = new Dictionary<long, BillsCacheDataModel>();
        public static Dictionary<long, ApiBillPaymentError> Registrations { get; } = new Dictionary<long, ApiBillPaymentError>();

        public static BillsCacheDataModel GetBillsCacheDataModelByRecipient(long payeeId)
        {
            lock (Bills) return Bills.TryGetValue(payeeId, out var bill) ? bill : null;
        }

        public static ApiBillPaymentError GetApiBillPaymentErrorByRecipient(long payeeId)
        {
            lock (Bills) return Registrations.TryGetValue(payeeId, out var registration) ? registration : new ApiBillPaymentError();
        }
    }
}
