/*
 * Carries one closed account to a screen. Its id, name, subtitle, type, number and rate are plain
 * values. It also has one slot for each kind of account object (bank, borrow, investment, managed
 * portfolio, self-directed trading) and detail slots for bank and borrow accounts. Nothing ties
 * the slots together, so any mix may be filled, and readers check each one for null. Although it
 * derives from ObservableObject, its setters write fields directly and raise no property-changed
 * event.
 */
using System.Runtime.CompilerServices;

using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.JalvitorClearing;

using Xamarin.CommunityToolkit.ObjectModel;

namespace Jalvitor.Udb.Mobile.Models.General
{
    public sealed partial class ClosedAccountsParameters : ObservableObject
    {
        #region | Fields |

        int _accountId;
        string _accountName;
        string _accountSubtitle;
        string _accountType;
        string _accountNumber;
        string _accountRate;
        BankAccount _bankAccount;
        BorrowAccount _borrowAccount;
        InvestmentAccount _investmentAccount;
        ManagedPortfolioAccount _managedPortfolioAccount;
        SelfDirectedTradingAccount _selfDirectedTradingAccount;
        /// <summary>
        /// Bank and borrow details share the type UdbAccountDetails but have separate fields, so
        /// each kind keeps its own details.
        /// </summary>
        UdbAccountDetails _bankAccountDetails;
        UdbAccountDetails _borrowAccountDetails;
        #endregion

        #region | Properties |
        public BankAccount BankAccount { get => _bankAccount; set => _bankAccount = value; }
        public BorrowAccount BorrowAccount { get => _borrowAccount; set => _borrowAccount = value; }
        public InvestmentAccount InvestmentAccount { get => _investmentAccount; set => _investmentAccount = value; }
        public ManagedPortfolioAccount ManagedPortfolioAccount { get => _managedPortfolioAccount; set => _managedPortfolioAccount = value; }
        public SelfDirectedTradingAccount SelfDirectedTradingAccount { get => _selfDirectedTradingAccount; set => _selfDirectedTradingAccount = value; }
        public UdbAccountDetails BankAccountDetails { get => _bankAccountDetails; set => _bankAccountDetails = value; }
        public UdbAccountDetails BorrowAccountDetails { get => _borrowAccountDetails; set => _borrowAccountDetails = value; }
        /// <summary>
        /// AccountId is an int and reads 0 until set.
        /// </summary>
        public int AccountId { get => _accountId; set => _accountId = value; }
        public string AccountName { get => _accountName; set => _accountName = value; }
        public string AccountSubtitle { set => _accountSubtitle = value; }
        /// <summary>
        /// AccountType is free text and does not depend on which account slot is filled.
        /// </summary>
        public string AccountType { get => _accountType; set => _accountType = value; }
        public string AccountNumber { get => _accountNumber; set => _accountNumber = value; }
        public string AccountRate { set => _accountRate = value; }
        #endregion

        #region | Ctors |
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ClosedAccountsParameters()
        {
        }
        #endregion

    }
}
