using System.Collections.Generic;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Models.Accounts;

namespace Jalvitor.Elrilia.Mobile.Core.ViewModels.Tiles
{
    /// <summary>
    /// The tile's loans and credit cards as the borrowing filter lists them (read through the tile's type):
    /// those of the borrowing data kept on the device, the same the tile shows.
    /// </summary>
    public sealed partial class BorrowingAccountUberTileViewModel
    {
        public static List<BorrowAccount> LoanProductAccounts => AppContainer.Instance.Resolve<ILocalCacheHelper>().GetBorrowingResponseDataModelAsync().Result.Loans;
        public static List<BorrowAccount> CreditProductAccounts => AppContainer.Instance.Resolve<ILocalCacheHelper>().GetBorrowingResponseDataModelAsync().Result.CreditCards;
    }
}
