using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages
{
    /// <summary>The list a form picks an item from (SelectableItemListViewModel): a button an item.</summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class SelectableItemListPage : FullScreenBaseContentPage
    {
        public SelectableItemListPage()
        {
            InitializeComponent();
        }
    }
}
