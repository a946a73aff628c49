using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.ViewModels;

namespace Jalvitor.Elrilia.Mobile.Core.ViewModels
{
    /// <summary>
    /// The borrowing account tile's account details screen: the tile, tab, interval and back text it was
    /// opened with ("BorrowingAccountUber&amp;tab&amp;interval&amp;back").
    /// </summary>
    public sealed class AccountDetailViewModel : BaseViewModel
    {
        string _parameter;
        public string Parameter { get => _parameter; set => SetProperty(ref _parameter, value); }

        public override void OnNavigating<TParam>(TParam parameter)
        {
            if (parameter is NavigationData<string, string, string> data)
                Parameter = data.Parameter;
        }
    }

    /// <summary>The borrowing account tile's accounts filter screen: the tab it was opened for.</summary>
    public sealed class AccountFilterViewModel : BaseViewModel
    {
        string _tabOption;
        public string TabOption { get => _tabOption; set => SetProperty(ref _tabOption, value); }

        public override void OnNavigating<TParam>(TParam parameter)
        {
            if (parameter is NavigationData<string, Jalvitor.Udb.Mobile.Core.Models.Plan.Enums.BorrowingTabOption> data)
                TabOption = data.Parameter.ToString();
        }
    }
}
