using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Pages.Enrollment
{
    /// <summary>
    /// The business types screen the promo code screen names (BusinessTypesViewModel, by its name's
    /// route); no file holds it, so it stands in its plainest form: the organization's name and the
    /// product types it allows.
    /// </summary>
    public sealed class BusinessTypesPage : FullScreenBaseContentPage
    {
        public BusinessTypesPage()
        {
            var name = new Label();
            name.SetBinding(Label.TextProperty, "Organization.DisplayName");
            var types = new CollectionView { ItemTemplate = new DataTemplate(() => { var label = new Label(); label.SetBinding(Label.TextProperty, "."); return label; }) };
            types.SetBinding(ItemsView.ItemsSourceProperty, nameof(ViewModels.BusinessTypesViewModel.BusinessTypes));
            Content = new StackLayout { Padding = 20, Children = { name, types } };
        }
    }
}
