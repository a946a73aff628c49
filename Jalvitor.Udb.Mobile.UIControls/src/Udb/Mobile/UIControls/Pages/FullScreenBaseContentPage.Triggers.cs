using System.ComponentModel;

namespace Jalvitor.Udb.Mobile.UIControls.Pages
{
    public partial class FullScreenBaseContentPage
    {
        /// <summary>
        /// The app's page triggers, to which the page subscribes what an event does to it.
        /// </summary>
        protected Jalvitor.Udb.Mobile.Core.ViewModels.PagesTriggerViewModel PagesTriggerViewModel => Jalvitor.Udb.Mobile.Core.ViewModels.PagesTriggerViewModel.Instance;

        /// <summary>
        /// Sets the page up again from its view model: its commands built and its initialisation run anew.
        /// </summary>
        protected void RefreshFullScreenPage()
        {
            if (ViewModel != null)
                ViewModel = ViewModel;
        }

        /// <summary>
        /// The view model's changes the page follows: its busy state is the page's loading.
        /// </summary>
        protected void Vm_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(Jalvitor.Udb.Mobile.Core.ViewModels.BaseViewModel.IsBusy) && sender is Jalvitor.Udb.Mobile.Core.ViewModels.BaseViewModel viewModel)
                IsLoading = viewModel.IsBusy;
        }
    }
}
