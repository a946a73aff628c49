/*
 * Shows a list of alert banner items through a bindable ItemsSource property. The constructor sets
 * the banner container's binding context to the control itself, then gives the message list
 * whatever collection the property holds at that moment.
 */
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ObservableList = System.Collections.ObjectModel.ObservableCollection<Jalvitor.Udb.Mobile.Core.Models.Observable.AlertBannerListItem>;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.Lists
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class AlertBannerList : StackLayout
    {
        public AlertBannerList()
        {
            InitializeComponent();
            // Once its binding context is the control, the banner container's XAML bindings
            // resolve against this control's own properties, such as ItemsSource.
            ErrorBannerList.BindingContext = this;
            MessageList.ItemsSource = (ObservableList) GetValue(ItemsSourceProperty);
        }

        public static readonly BindableProperty ItemsSourceProperty =
            BindableProperty.Create(nameof(ItemsSource), typeof(ObservableList), typeof(AlertBannerList));

        public ObservableList ItemsSource { get => (ObservableList)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
    }
}
