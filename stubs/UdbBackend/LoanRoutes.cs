// Stands in for the bank's back end: the user's loans (seed.json "loans") and the loan payments
// that UdbTransferService.MakeLoanPayment (014) posts to api/Transfers (TransferRequestBorrow: the
// paying account in AccountFrom, the loan in AccountTo, by id or number). A payment dated today or earlier
// is taken from the account and lowers the loan's principal; a later one is kept as scheduled. The loan's
// details (UdbAccountService.GetAnyAccountTypeDetials: its id, number, rate, maturity, the payment due (none once
// it is paid off), the last one taken) and its status card (GetLoanStatusCardInformation) are read from the same record, and so
// are its scheduled payments (UdbRoutes' GetScheduledItems, asked by the loan's id).
using System;
using System.Collections.Generic;
using System.Linq;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Transfers;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using static UdbBackend.Program;

namespace UdbBackend
{
    internal sealed class LoanRecord
    {
        public int Id { get; set; }
        public string AccountNumber { get; set; }
        public string Name { get; set; }
        public decimal PrincipalBalance { get; set; }
        public decimal MonthlyPayment { get; set; }
        /// <summary>The payment due: the monthly payment, no more than the principal left (none once it is paid off).</summary>
        public decimal AmountDue => Math.Min(MonthlyPayment, PrincipalBalance);
        public decimal InterestRate { get; set; }
        public DateTime? MaturityDate { get; set; }
        public int DueDay { get; set; }
        /// <summary>The last payment taken: its amount and how many days ago (the seed's), or today's once one is paid.</summary>
        public decimal LastPaymentAmount { get; set; }
        public int LastPaymentDaysAgo { get; set; }
        public DateTime? LastPaid { get; set; }
        public DateTime? LastPaymentDate => LastPaid ?? (LastPaymentAmount > 0 ? DateTime.Today.AddDays(-LastPaymentDaysAgo) : null);

        /// <summary>The next day of the month the payment falls due (today or later).</summary>
        public DateTime NextDueDate
        {
            get
            {
                var day = Math.Clamp(DueDay, 1, 28);
                var due = new DateTime(DateTime.Today.Year, DateTime.Today.Month, day);
                return due < DateTime.Today ? due.AddMonths(1) : due;
            }
        }
        public List<TransferRequestBorrow> ScheduledPayments { get; } = new List<TransferRequestBorrow>();
    }

    internal static class LoanRoutes
    {
        public static void Map(WebApplication app, BackendState state)
        {
            app.MapGet("/api/GetAnyAccountTypeDetials", (HttpContext context, int? accountId, string accountNumber) =>
            {
                var user = User(context, state);
                lock (state.Sync)
                {
                    var loan = Loan(user, new BorrowAccount { Id = accountId ?? 0, AccountNumber = accountNumber });
                    if (loan == null) return AccountDetailsRoutes.Details(user, accountId ?? 0);
                    return Json(new UdbAccountDetails
                    {
                        ResourceId = loan.Id.ToString(),
                        AccountNumber = loan.AccountNumber,
                        AccountMasked = "****" + loan.AccountNumber[^4..],
                        Nickname = loan.Name,
                        AccountType = "LN",
                        InterestRate = loan.InterestRate,
                        OutstandingBalance = loan.PrincipalBalance,
                        MaturityDate = loan.MaturityDate,
                        BorrowAccountDetails = new BorrowDetails { LoanNumber = loan.AccountNumber, OutstandingBalance = loan.PrincipalBalance, DueDate = loan.NextDueDate, DueAmount = loan.AmountDue, MinimumPaymentDue = loan.AmountDue, PaymentAmount = loan.AmountDue, LastPaymentAmount = loan.LastPaymentAmount, LastPaymentDate = loan.LastPaymentDate }
                    });
                }
            });

            // The card is built by LoanStatusCardResponse itself from the loan's details (its one constructor
            // takes them): payments are due while the loan is owed.
            app.MapGet("/api/GetLoanStatusCardInformation", (HttpContext context, int accountId) =>
            {
                var user = User(context, state);
                lock (state.Sync)
                {
                    var loan = Loan(user, new BorrowAccount { Id = accountId }) ?? throw new BackendException(404, "The account was not found.");
                    var owed = loan.PrincipalBalance > 0;
                    return Json(new
                    {
                        loanBorrowDetails = new BorrowAccountDetails
                        {
                            AreLoanPaymentsDue = owed,
                            DueDate = loan.NextDueDate,
                            DueDay = loan.DueDay.ToString(),
                            MinimumPaymentDue = loan.AmountDue,
                            OutstandingBalance = loan.PrincipalBalance,
                            BorrowAccountCode = new BorrowAccountCode { DueDay = owed ? loan.DueDay.ToString() : null }
                        }
                    });
                }
            });
        }

        /// <summary>The user's loan of the account's id or number; null when none.</summary>
        public static LoanRecord Loan(UserRecord user, Jalvitor.Udb.Models.Accounts.VerticalAccount account) =>
            user.Loans.Find(l => (account.Id != 0 && l.Id == account.Id) || l.AccountNumber == account.AccountNumber);

        /// <summary>The user's loans as the borrow area's accounts (the all-accounts answer).</summary>
        public static Jalvitor.Udb.Models.Accounts.BorrowAccountResponse BorrowAccounts(UserRecord user)
        {
            var loans = user.Loans.ConvertAll(l => new Jalvitor.Udb.Models.Accounts.BorrowAccount
            {
                Id = l.Id,
                AccountNumber = l.AccountNumber,
                AccountMask = "****" + l.AccountNumber.Substring(Math.Max(0, l.AccountNumber.Length - 4)),
                Name = l.Name,
                Nickname = l.Name,
                LabelToDisplay = l.Name,
                AccountType = "LN",
                AccountTypeInternal = new Jalvitor.Udb.Models.Accounts.AccountTypeForInternals { Code = "LN" },
                UdbAccountType = Jalvitor.Udb.Models.Accounts.UdbAccountType.Loans,
                BalanceToDisplay = l.PrincipalBalance,
                CanBeToAccount = true,
                Status = "Active",
                BorrowAccountDetails = new Jalvitor.Udb.Models.Accounts.BorrowAccountDetails { Nickname = l.Name, LoanNumber = l.AccountNumber, OutstandingBalance = l.PrincipalBalance, DueAmount = l.AmountDue }
            });
            return new Jalvitor.Udb.Models.Accounts.BorrowAccountResponse
            {
                Internal = loans,
                External = new List<Jalvitor.Udb.Models.Accounts.BorrowAccount>(),
                CreditCard = new List<Jalvitor.Udb.Models.Accounts.BorrowAccount>(),
                Closed = new List<Jalvitor.Udb.Models.Accounts.BorrowAccount>(),
                TotalOutstandingBalanceLoan = loans.ConvertAll(l => l.BalanceToDisplay).Sum()
            };
        }

        /// <summary>Pays the loan from the account; refused past the account's balance or the loan's principal.</summary>
        public static TransferResponse Pay(BackendState state, UserRecord user, TransferRequestBorrow request)
        {
            lock (state.Sync)
            {
                var loan = Loan(user, request.AccountTo);
                var from = state.Account(user, request.AccountFrom?.Id ?? 0, request.AccountFrom?.AccountNumber) ?? throw new BackendException(404, "The account to pay from was not found.");
                if (request.Amount <= 0) throw new BackendException(400, "The amount must be more than zero.");
                if (request.Amount > from.Balance) throw new BackendException(400, "The amount is more than the available balance.");
                if (request.Amount > loan.PrincipalBalance) throw new BackendException(400, "The amount is more than the loan's balance.");
                if (request.TransferDate.Date > DateTime.Today)
                {
                    loan.ScheduledPayments.Add(request);
                    return new TransferResponse { IsSuccessStatusCode = true, ConfirmationNumber = "LNS" + loan.Id + "-" + loan.ScheduledPayments.Count, DataResult = "Scheduled" };
                }
                from.Balance -= request.Amount;
                loan.PrincipalBalance -= request.Amount;
                loan.LastPaymentAmount = request.Amount;
                loan.LastPaid = DateTime.Today;
                var id = state.Post(user, from, -request.Amount, $"LOAN PAYMENT {loan.Name}", BorrowingRoutes.LoanPaymentCategory);
                return new TransferResponse { IsSuccessStatusCode = true, ConfirmationNumber = "LN" + id, DataResult = id };
            }
        }
    }
}
