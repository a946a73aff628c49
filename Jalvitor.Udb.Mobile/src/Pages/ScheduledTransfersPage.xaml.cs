using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.ViewModels;
using Jalvitor.Elrilia.Mobile.ViewModels;

namespace Jalvitor.Udb.Mobile.Pages
{
    public sealed partial class ScheduledTransfersPage : FullScreenBaseContentPage
    {
        public ScheduledTransfersPage()
        {
            // The cast needs BindingContext set to a ScheduledTransfersViewModel by the layout;
            // otherwise it throws or vm is null.
            InitializeComponent();

            // ListView resets to the top after ChangePage and OnAppearing... this restores the selected index
            var vm = (ScheduledTransfersViewModel)BindingContext;
            // Every property change on the view model, whatever its name, re-applies
            // SelectedPageNumber.DefaultValue as the selected index.
            vm.PropertyChanged += (_, __) => CollectionView.SelectedIndex = vm.SelectedPageNumber.DefaultValue;
        }
    }
}
