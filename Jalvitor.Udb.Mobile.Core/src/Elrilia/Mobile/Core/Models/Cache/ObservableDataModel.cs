using System.ComponentModel;
using System.Runtime.CompilerServices;
using Xamarin.CommunityToolkit.ObjectModel;

namespace Jalvitor.Elrilia.Mobile.Core.Models.Cache
{
    /// <summary>
    /// Base of the cache entries whose properties are written through SetValue: a changed value
    /// raises PropertyChanged, so a view bound to the entry follows it.
    /// </summary>
    public abstract class ObservableDataModel : ObservableObject
    {
        /// <summary>
        /// Stores the value and raises PropertyChanged only when it differs; returns whether it changed.
        /// </summary>
        protected bool SetValue<T>(ref T field, T value, [CallerMemberName] string propertyName = "")
            => SetProperty(ref field, value, propertyName);
    }

    public sealed partial class BoardingResponseDataModel : ObservableDataModel { }
    public sealed partial class BorrowAccountDetailDataModel : ObservableDataModel { }
    public sealed partial class BorrowAccountResponseDataModel : ObservableDataModel { }
    public sealed partial class BorrowingResponseDataModel : ObservableDataModel { }
    public sealed partial class CategoriesResponseDataModel : ObservableDataModel { }
    public sealed partial class CompanyResponseDataModel : ObservableDataModel { }
    public sealed partial class CompanyTitleResponseDataModel : ObservableDataModel { }
    public sealed partial class CountryResponseDataModel : ObservableDataModel { }
    public sealed partial class CreditCardAccountResponseDataModel : ObservableDataModel { }
    public sealed partial class CreditProfileTradeLinesDataModel : ObservableDataModel { }
    public sealed partial class CreditScoreChangeChartDataModel : ObservableDataModel { }
    public sealed partial class PersonalizedContentOutputDataModel : ObservableDataModel { }
    public sealed partial class SiteCoreBaseComponentDataModel : ObservableDataModel { }
    public sealed partial class SiteCoreRouteOutputDataModel : ObservableDataModel { }

    /// <summary>
    /// The billboard component writes its second field bag through SetValue like the cache entries.
    /// </summary>
    public sealed partial class BillBoardComponentOutput : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        bool SetValue<T>(ref T field, T value, [CallerMemberName] string propertyName = "")
        {
            if (Equals(field, value))
                return false;
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            return true;
        }
    }
}
