using System.Threading;

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    /// <summary>
    /// The tile's load: the loan payments still due, through the account handler, shown as the
    /// nearest one ahead of today.
    /// </summary>
    public sealed partial class LoanPaymentsDueTileViewModel
    {
        public override async void Init()
        {
            IsLoading = true;
            DisplayPaymentDue(await _accountApiHandler.GetLoanPaymentsDueAsync(CancellationToken.None, null));
            IsLoading = false;
        }
    }
}
