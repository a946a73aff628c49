/*
 * Placeholder view that follows its binding context when that context is a
 * TransactionListViewModel. It enables its ContentView element again once searching stops. At most
 * one subscription exists at a time, tracked in subscribedVm.
 */
using System.Windows.Input;
using Xamarin.Forms;
using System.ComponentModel;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.Core.Utilities;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.VerticalPlan
{
    using ViewModels = Jalvitor.Udb.Mobile.Core.ViewModels.PrimaryAccounts.Transactions;

    public partial class TransactionsShimmer : ContentView
    {
        private ICommand focusedCommand;
        private ICommand unfocusedCommand;
        /// <summary>
        /// The view model this view is subscribed to, kept so the handler can be removed from it
        /// when the binding context changes.
        /// </summary>
        private ViewModels.TransactionListViewModel subscribedVm;

        public ICommand FocusedCommand { get => focusedCommand; set => focusedCommand = value; }
        public ICommand UnfocusedCommand { get => unfocusedCommand; set => unfocusedCommand = value; }

        public TransactionsShimmer()
        {
            InitializeComponent();
        }

        protected sealed override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            // Removing the handler first means a context switch leaves no handler on the old view
            // model. Setting the same view model again also doesn't add a second handler.
            if (subscribedVm != null)
                subscribedVm.PropertyChanged -= Vm_PropertyChanged;
            subscribedVm = null;
            if (BindingContext is ViewModels.TransactionListViewModel vm)
            {
                vm.PropertyChanged += Vm_PropertyChanged;
                subscribedVm = vm;
            }
        }

        private void Vm_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (!(sender is ViewModels.TransactionListViewModel vm))
                return;
            if (e.PropertyName == nameof(vm.IsSearching))
            {
                // Only a change to false has an effect here; when IsSearching turns true,
                // IsEnabled stays as it is.
                if (vm.IsSearching == false)
                    ContentView.IsEnabled = true;
            }
        }
    }
}
