/*
 * Bill pay calls: scheduling, reading and changing payments, customer limits, bank names and
 * cut-off times by routing number, loan payment frequencies and adding external accounts.
 * EditScheduledPayment finds a payee's scheduled payment through GetScheduledPayments, then sends
 * the change through UpdateScheduledPayment.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.Payees;
using Jalvitor.Udb.Models.Accounts;
using System.Collections.Generic;
using Jalvitor.Udb.Models.Transfers.Enums;
namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    public interface IPaymentApiHandler
    {
        Task<Tuple<ScheduledPaymentResponse, string>> ScheduleAPayment(Payment payment,
            CancellationToken cancellationToken = default(CancellationToken), bool validateDuplicate = false);

        Task<CustomerLimits> GetCustomerLimits(CancellationToken cancellationToken = default(CancellationToken));
        /// <summary>The customer's payment limits.</summary>
        Task<CustomerLimits> ReadCustomerLimitsAsync() => GetCustomerLimits();

        Task<List<ScheduledPaymentInfo>> GetScheduledPayments(int? payeeId, CancellationToken cancellationToken = default);

        Task<Tuple<List<ScheduledPayment>, string>> UpdateScheduledPayment(RecurrentPaymentInfo recurrentPaymentInfo,CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Changes a scheduled payment: the payee's scheduled payment on the payment's day is sent
        /// again from the account picked, with its amount and memo (UpdateScheduledPayment); the
        /// answer tells whether the back end took it.
        /// </summary>
        async Task<PaymentResponse> EditScheduledPayment(Jalvitor.Udb.Mobile.Models.BillPayPaymentInformation payment)
        {
            var information = payment.PaymentInformation;
            // A payment with no date picked falls back to today, and Date drops the time so the
            // match below compares days only.
            var day = (information.SelectedDate ?? DateTime.Today).Date;
            // Flattens every ScheduledPayments list in the payee's answer, counting a null answer
            // or null list as empty, and takes the first one on that payee and day; for example,
            // with payments on the 3rd and 10th and the 10th picked, it takes the 10th's.
            var scheduled = System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.SelectMany(await GetScheduledPayments((int)payment.RecipientSelected.PayeeId) ?? new List<ScheduledPaymentInfo>(), info => info.ScheduledPayments ?? new List<ScheduledPayment>()),
                p => p.PayeeId == payment.RecipientSelected.PayeeId && p.ProcessingDate.Date == day);
            // With no match there is nothing to change, so an unsuccessful answer returns without
            // calling the back end.
            if (scheduled == null)
                return new PaymentResponse { ResponseHelper = new ResponseHelper { WasSuccessful = false } };
            // Processing and delivery dates are both set to the picked day, and the account is
            // null when none is picked.
            var result = await UpdateScheduledPayment(new RecurrentPaymentInfo
            {
                ScheduledPaymentId = scheduled.ScheduledPaymentId,
                PayeeId = payment.RecipientSelected.PayeeId,
                AccountCode = payment.AccountFrom?.AccountNumber,
                Amount = information.Amount,
                Memo = information.Memo,
                ProcessingDate = day,
                DeliveryDate = day
            });
            // Success rests only on the tuple's second item being null; any string there becomes
            // the error message.
            return new PaymentResponse { ResponseHelper = new ResponseHelper { WasSuccessful = result.Item2 == null, ErrorMessage = result.Item2 } };
        }

        Task<Tuple<NextPaymentEditedResponse, string>> EditNextPayment(RecurrentPaymentInfo recurrentPaymentInfo, CancellationToken cancellationToken = default(CancellationToken));

        Task<string> GetBankName(string routingNumber, CancellationToken cancellationToken = default(CancellationToken));

        Task<IEnumerable<LoanPaymentFrequency>> GetLoanPaymentFrequencies(CancellationToken cancellationToken = default(CancellationToken));

        Task<ExternalAccount> AddExternalAccount(UdbAccountVm account, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>The time of day after which a payment through the routing number goes the next business day.</summary>
        Task<string> GetPaymentCutOffTimeAsync(string routingNumber, CancellationToken cancellationToken = default(CancellationToken));
    }
}
