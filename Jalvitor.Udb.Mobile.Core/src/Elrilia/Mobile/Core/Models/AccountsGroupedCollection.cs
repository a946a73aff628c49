using Jalvitor.Udb.Mobile.Core.Models.Plan;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Jalvitor.Elrilia.Mobile.Core.Models
{
	/// <summary>
	/// Group of accounts for a grouped list, labelled by product type.
	/// </summary>
	public sealed class AccountsGroupedCollection : ObservableCollection<Account>
	{
		public AccountsGroupedCollection()
		{
		}

		/// <summary>The accounts of one group (the filters group them by type or bank), labelled by the first one's product type.</summary>
		public AccountsGroupedCollection(IEnumerable<Account> accounts) : base(accounts)
		{
			ProductType = this.FirstOrDefault()?.ProductType;
		}

		/// <summary>
		/// The setter is private: the label is the group's own.
		/// </summary>
		public string ProductType { private set; get; }

		/// <summary>The entries of the group's accounts.</summary>
		public IEnumerable<AccountInfo> AccountInfo => this.Where(account => account.AccountInfo != null).SelectMany(account => account.AccountInfo);
		public IEnumerable<AccountInfo> AccountInfos => AccountInfo;
	}
}
