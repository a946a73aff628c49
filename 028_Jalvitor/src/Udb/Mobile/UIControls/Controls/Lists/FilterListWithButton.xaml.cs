using System.Collections.ObjectModel;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.Lists
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class FilterListWithButton : StackLayout
    {
        /// <summary>
        /// Filter list whose menu and button area bind to this control's bindable properties.
        /// </summary>
        public FilterListWithButton()
        {
            InitializeComponent();
            ContentView1.BindingContext = this;
            FilterMenu.BindingContext = this;
        }

        public bool IsButtonEnabled { set => SetValue(IsButtonEnabledProperty, value); }

        public string ButtonText { set => SetValue(ButtonTextProperty, value); }

        public ObservableCollection<FullScreenListItem> ItemsSource { set => SetValue(ItemsSourceProperty, value); }

        public ObservableCollection<FullScreenListItem> SelectedItems
        {
            set
            {
                // Existing filters are cleared before the new selection is stored, so only the
                // items in the new collection end up selected.
                DisableAllFilters();
                SetValue(SelectedItemsProperty, value);
            }
        }

        public ICommand ButtonCommand { set => SetValue(CommandProperty, value); }
    }
}
