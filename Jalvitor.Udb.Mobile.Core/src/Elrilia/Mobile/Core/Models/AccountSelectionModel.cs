/*
 * Holds the state of an account-selection form: a header, a deposit input and an account
 * drop-down, each with its own automation id and accessible description, plus the list of choices
 * and the chosen one. Every property only stores or returns a field, and none of them calls the
 * base class's change notification. Several members are second names for the same storage. Header
 * reads HeaderText, and DepositAccountsList reads and writes BankAccounts. SelectedAccountChoice
 * writes Account, but while Account is null each read returns a new AccountChoice that is not
 * stored, so changes made to that instance are lost.
 */
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;
using Xamarin.CommunityToolkit.ObjectModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Jalvitor.Udb.Models.DirectDeposit;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Mobile.Core.Models.Observable;

namespace Jalvitor.Elrilia.Mobile.Core.Models
{
	public sealed partial class AccountSelectionModel : ObservableObject
	{
		private string _headerText;
		private AccountChoice _account;
		private string _buttonDescription;
		private string _headerAutomationId;		
		private string _buttonAutomationId;
		private string _accountInputDescription;
		private string _depositInputAutomationId;
		private string _accountDropDownDescription;
		private string _accountsDropDownAutomationId;
		private InputValidatableObservableModel<string> _depositInputValidatable;
		private InputValidatableObservableModel<string> _accountDropDownValidatable;
		private int indexAccount;
		/// <summary>
		/// Starts as an empty collection, so a binding reads no items rather than null; the setter
		/// replaces the instance itself, and nothing stops it being set to null.
		/// </summary>
		private ObservableCollection<AccountChoice> _accounts = new ObservableCollection<AccountChoice>();
		/// <summary>
		/// Starts null, not empty; DepositAccountsList shares this field, so a write through either
		/// name is seen by both.
		/// </summary>
		private List<BankAccount> _bankAccounts = null;

		public ObservableCollection<AccountChoice> Accounts { get { return _accounts; } set { _accounts = value; } }
		public List<BankAccount> BankAccounts { get { return _bankAccounts; } set { _bankAccounts = value; } }
		public string HeaderText { get { return _headerText; } set { _headerText = value; } }
		/// <summary>
		/// Read-only second name for HeaderText, with no storage of its own.
		/// </summary>
		public string Header => HeaderText;
		public InputValidatableObservableModel<string> DepositInputValidatable { get { return _depositInputValidatable; } set { _depositInputValidatable = value; } }
		public InputValidatableObservableModel<string> AccountDropDownValidatable { get { return _accountDropDownValidatable; } set { _accountDropDownValidatable = value; } }
		public AccountChoice Account { get { return _account; } set { _account = value; } }
		/// <summary>
		/// Defaults to 0; nothing here checks it against the size of Accounts or keeps it in step
		/// with Account.
		/// </summary>
		public int IndexAccount { get { return indexAccount; } set { indexAccount = value; } }
		public string DepositInputAutomationId { get { return _depositInputAutomationId; } set { _depositInputAutomationId = value; } }
		public string AccountsDropDownAutomationId { get { return _accountsDropDownAutomationId; } set { _accountsDropDownAutomationId = value; } }
		public string HeaderAutomationId { get { return _headerAutomationId; } set { _headerAutomationId = value; } }		
		public string ButtonAutomationId { get { return _buttonAutomationId; } set { _buttonAutomationId = value; } }		
		public string AccountInputDescription { get { return _accountInputDescription; } set { _accountInputDescription = value; } }
		public string AccountDropDownDescription { get { return _accountDropDownDescription; } set { _accountDropDownDescription = value; } }
		public string ButtonDescription { get { return _buttonDescription; } set { _buttonDescription = value; } }
		// The deposit accounts input's names for the account chosen, its text and the accounts offered.
		public AccountChoice SelectedAccountChoice { get => Account ?? new AccountChoice(); set => Account = value; }
		/// <summary>
		/// Stored on its own; setting Account or SelectedAccountChoice does not change this text.
		/// </summary>
		public string SelectedAccountText { get; set; }
		public List<BankAccount> DepositAccountsList { get => BankAccounts; set => BankAccounts = value; }
    }
}
