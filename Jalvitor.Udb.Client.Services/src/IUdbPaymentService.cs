using Jalvitor.Udb.Models.Payees;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.Transfers.Enums;
using Jalvitor.Udb.Models.Transfers;

namespace Jalvitor.Udb.Client.Services
{
    public interface IUdbPaymentService
    {
        /// <summary>
        /// Returns the list of payees
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<Payee>> GetPayees(CancellationToken cancellationToken);

        /// <summary>
        /// Validates the account number provided fits the biller account validation regex.
        /// </summary>
        /// <param name="biller"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<BillerAccountValidation> ValidateBillerAccountNumber(ValidateBillerAccountNumberRequest biller,
            CancellationToken cancellationToken);

        /// <summary>
        /// Select biller site
        /// </summary>
        /// <param name="billerSite"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns> 

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<VerifyEBillResponse> SelectEBillSite(SelectBillerSite billerSite, CancellationToken cancellationToken);

        /// <summary>
        /// Verify if the user account can be accessed
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<EBillLoginStatusResponse> SelectEBillAccount(SelectEBillAccountRequest request, CancellationToken cancellationToken);

        /// <summary>
        /// Verify login credentials for a specific biller
        /// </summary>
        /// <param name="login"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<EBillLoginResponse> VerifyEBillLogin(VerifyEBillLoginRequest login, CancellationToken cancellationToken);

        /// <summary>
        /// Get the login status provided by the processor
        /// </summary>
        /// <param name="sessionId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<EBillLoginStatusResponse> GetEBillLoginStatus(string sessionId, CancellationToken cancellationToken);

        /// <summary>
        /// Save an eBill payee
        /// </summary>
        /// <param name="electronicPayee"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<AddPayeeResponse> SaveElectronicPayee(PayeeInfoRequest electronicPayee, CancellationToken cancellationToken);

        /// <summary>
        /// Get a Payee
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <param name="payeeId"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<Payee> GetPayee(long payeeId, CancellationToken cancellationToken);

        /// <summary>
        /// Add eBills to an existing biller
        /// </summary>
        /// <param name="payeeId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<VerifyEBillResponse> AddEBill(long payeeId, CancellationToken cancellationToken);

        /// <summary>
        /// Returns the billers matching the search
        /// </summary>
        /// <param name="search"></param>  
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<Biller>> GetBillers(string search, CancellationToken cancellationToken);

        /// <summary>
        /// Returns the list of the top biller ids
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<BillerGroup>> GetTopBillers(CancellationToken cancellationToken);

        /// <summary>
        /// Save an Check Payee.
        /// </summary>
        /// <param name="payeeInfo"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<AddPayeeResponse> SaveCheckPayee(PayeeCheckInfo payeeInfo, CancellationToken cancellationToken);

        /// <summary>
        /// Delete Payee
        /// </summary>
        /// <param name="payeeId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<DeletePayeeResponse> DeletePayee(long payeeId, CancellationToken cancellationToken);

        /// <summary>
        /// deactivates an ebill from a certain payee
        /// </summary>
        /// <param name="payeeId">The record ID of the payee for which the eBill should be deactivated</param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<ActivateEBillResponseBase> DeactivateEBill(long payeeId, CancellationToken cancellationToken);

        /// <summary>
        /// Gets the URI for the PDF of the last payment
        /// </summary>
        /// <param name="eBillId">Unique key of the bill to query on JalvitorPay</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>An URI to the paid bill</returns>        
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<HttpResponseMessage> GetEbillStatement(long eBillId, CancellationToken cancellationToken);

        /// <summary>
        /// Get Zip Code
        /// </summary>
        /// <param name="zipcode"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<ZipCodeShort> GetZipCode(int zipcode, CancellationToken cancellationToken);

        /// <summary>
        /// Get Zip Code Details
        /// </summary>
        /// <param name="zipcode"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<ZipCodeDetails> GetZipCodeDetails(int zipcode, CancellationToken cancellationToken);

        /// <summary>
        /// Edit the information of a payee
        /// </summary>
        /// <param name="updatePayeeRequest"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<Payee> UpdatePayee(UpdatePayeeRequest updatePayeeRequest, CancellationToken cancellationToken);

        /// <summary>
        /// Retrieves the limits of the logged in customer
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <returns>The customer limits</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<CustomerLimits> GetCustomerLimits(CancellationToken cancellationToken);

        /// <summary>
        /// Retrieves the scheduled payments. If payee id is 0 all shceduled payments will be returned.
        /// </summary>
        /// <param name="payeeId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<ScheduledPaymentInfo>> GetScheduledPayments(long? payeeId,
            CancellationToken cancellationToken);
        
        /// <summary>
        /// Schedule a payment
        /// </summary>
        /// <param name="payments"></param>
        /// <param name="cancellationToken"></param>
        /// <param name="validateDuplicate">Validates duplication transfers if true</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<ScheduledPaymentResponse> SchedulePayment(Payment payments, CancellationToken cancellationToken, bool validateDuplicate = false);

        /// <summary>
        /// Retrieves the payment history. If payeeId is 0 all the payment history are returned.
        /// </summary>      
        /// <param name="cancellationToken"></param>
        /// <param name="recipient">Optional parameter to returns the history by recipient</param>      
        /// <param name="payeeId">Optional parameter to returns the history by payee Id</param>      
        /// <returns>The list of payment history filtered by recipient transaction type or withou filter</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<PaymentHistory>> GetPaymentHistory(CancellationToken cancellationToken, string recipient = "", long payeeId = 0, DateTime? startDate = null, DateTime? endDate = null);

        /// <summary>
        /// Retrieves the bank account name
        /// </summary>
        /// <param name="routingNumber"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<string> GetBankName(string routingNumber, CancellationToken cancellationToken);

        /// <summary>
        /// Updates the schedule of the payment
        /// </summary>
        /// <param name="payment"></param>
        /// <param name="cancellationToken"></param>        
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<List<ScheduledPayment>> UpdateScheduledPayment(RecurrentPaymentInfo payment, CancellationToken cancellationToken);

        /// <summary>
        /// Edit next a scheduled recurrent payment.
        /// </summary>
        /// <param name="payment"></param> 
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<NextPaymentEditedResponse> EditNextPayment(RecurrentPaymentInfo payment, CancellationToken cancellationToken);

        /// <summary>
        /// Gets the ebills history by a payee id
        /// </summary>
        /// <param name="payeeId">The payee id used as key to search the ebills history</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<List<EBillsHistory>> GetEBillHistory(long payeeId, CancellationToken cancellationToken);
        
        /// <summary>
        /// Gets the ebills history by a payee id with a range of dates
        /// </summary>
        /// <param name="startDate">Format: MM/dd/yyyy</param>
        /// <param name="endDate">Format: MM/dd/yyyy</param>
        /// <param name="payeeId">The payee id used as key to search the ebills history</param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<List<EBillsHistory>> GetEBillHistoryFromDatesAndId(DateTime startDate, DateTime endDate, long payeeId, 
            CancellationToken cancellationToken);

        /// <summary>
        /// Get a list of loan payments frequencies
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        IEnumerable<LoanPaymentFrequency> GetLoanPaymentFrequencies(CancellationToken cancellationToken);

        /// <summary>
        /// Verify to resolve the error
        /// </summary>
        /// <param name="payeeId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<ResolveEBillErrorResponse> ResolveEBillsError(long payeeId, CancellationToken cancellationToken);

        /// <summary>
        /// The payment cut-off time of the bank with the routing number.
        /// </summary>
        Task<string> GetPaymentCutOffTimeAsync(string routingNumber, CancellationToken cancellationToken);
    }
}
