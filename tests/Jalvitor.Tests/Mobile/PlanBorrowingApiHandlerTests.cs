using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Transfers;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The borrowing handler as the container makes it (jdoe signed in, the back end's stand-in): the
    /// borrowing tab lists the loan with its balance, and its balances' history follows a payment made
    /// today (the day before it the loan owed the payment more); the details by tab list the loan as shown.
    /// No screen of the first commit calls the handler.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class PlanBorrowingApiHandlerTests : HeadlessDeviceTests
    {
        [Fact]
        public async Task The_borrowing_tab_lists_the_loan_and_its_balance_history_follows_a_payment()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                await container.Resolve<IUdbTransferService>().MakeLoanPayment(new TransferRequestBorrow
                {
                    FromAccount = 1000000001,
                    ToAccount = 6000000601,
                    Amount = 500,
                    TransferDate = DateTime.Today
                }, CancellationToken.None);

                var tab = await container.Resolve<IPlanBorrowingApiHandler>().GetBorrowingTab(CancellationToken.None);

                var loan = Assert.Single(tab.Accounts);
                Assert.Equal(6000000601, loan.FullAccountNumber);
                Assert.Equal("Auto Loan", loan.AccountDescription);
                Assert.Equal(11500m, loan.AccountLiability.AccountBalance);
                var history = tab.BorrowHistorical.History;
                Assert.Equal(11500m, history.Last().Liabilities.Borrowings.Accounts.Single().AccountBalance);
                Assert.Equal(12000m, history[^2].Liabilities.Borrowings.Accounts.Single().AccountBalance);
                Assert.Equal(DateTime.Today, tab.Transactions.Last?.Date);
            });
        }

        [Fact]
        public async Task The_details_by_tab_list_the_loan_as_shown_and_none_hidden_or_pending()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                var (active, hidden, pending, reserve, dlr) = await container.Resolve<IPlanBorrowingApiHandler>().GetAllBorrowingDetailsAsync(CancellationToken.None);

                Assert.Equal("6000000601", Assert.Single(active).AccountNumber);
                Assert.Empty(hidden);
                Assert.Empty(pending);
                Assert.Empty(reserve.borrowAccounts);
                Assert.Empty(dlr.borrowAccounts);
            });
        }
    }
}
