using System.Collections.Generic;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// The spending page's tiles, as its view model makes them (the chart, the categories and the transactions).
    /// </summary>
    public sealed partial class SpendingViewModel
    {
        public IEnumerable<object> Tiles => new object[] { _spendingChartViewModel, _spendingCategoriesViewModel, TransactionViewModel };
    }
}
