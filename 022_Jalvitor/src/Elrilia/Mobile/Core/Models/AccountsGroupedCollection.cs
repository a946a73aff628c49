using Jalvitor.Udb.Mobile.Core.Models.Plan;
using System.Collections.ObjectModel;

namespace Jalvitor.Elrilia.Mobile.Core.Models
{
	/// <summary>
	/// Group of accounts for a grouped list, labelled by product type.
	/// </summary>
	public sealed class AccountsGroupedCollection : ObservableCollection<AccountInfo>
	{
		/// <summary>
		/// The setter is private and nothing here assigns it, so ProductType stays null unless set
		/// inside this class.
		/// </summary>
		public string ProductType { private set; get; }
	}
}
