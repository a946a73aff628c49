/*
 * Navigation contract for payment alert sheets: opening a payment from an encoded preload string
 * or from a loan payment item, reloading the loan list item, and handling taps on pending and
 * upcoming items.
 */
using Jalvitor.Udb.Models.Accounts;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public interface IAlertMessageSheetNavigation
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task GoToMakeAPaymentEbill(string makeAPaymentPreloadEnconded);

        /// <summary>
        /// The parameter type name contains an underscore; keep it as written.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task GoToMakeAPaymentLoans(LoanPaymentPending_DueResponse arg);

        void ReloadLoansListItem();

        /// <summary>
        /// Both tap handlers take the same response type, so the method called, not the argument,
        /// tells a pending tap from an upcoming one.
        /// </summary>
        Task OnClickItemPending(LoanPaymentPending_DueResponse arg);

        Task OnClickItemUpcoming(LoanPaymentPending_DueResponse arg);
    }
}
