/*
 * Passes an observable range collection of card models straight to the CollectionContainer element
 * built by InitializeComponent. The ItemsSource property is write-only, so the list the container
 * holds can't be read back through this control.
 */
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class CardList : StackLayout
    {
        public ObservableRangeCollection<ListCardObservableModel> ItemsSource
        {
            // The setter does no null or empty check, so a null value is handed to the container
            // as is.
            set => CollectionContainer.ItemsSource = value;
        }

        public CardList()
        {
            InitializeComponent();
        }
    }
}
