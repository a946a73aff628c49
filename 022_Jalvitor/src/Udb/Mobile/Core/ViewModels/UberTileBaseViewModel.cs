using System.Windows.Input;
using Akavache;
using Jalvitor.Extensions;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    /// <summary>
    /// Uber tile base; the constructor with the maintenance service passes it on to
    /// BaseTileViewModel.
    /// </summary>
    public class UberTileBaseViewModel : BaseTileViewModel<object>
    {
        private UberTileResourceModel uberTileResourceModel;
        private ICommand _footerTapCommand;

        /// <summary>
        /// SetProperty raises a notification only when the new model differs from the stored one.
        /// </summary>
        public UberTileResourceModel UberTileResourceModel { get => uberTileResourceModel; set => SetProperty(ref uberTileResourceModel, value); }
        public ICommand FooterTapCommand { get => _footerTapCommand; set => SetProperty(ref _footerTapCommand, value); }

        public UberTileBaseViewModel() : base()
        {
        }

        /// <summary>
        /// Lets maintenance-aware tiles pass the service on without setting the property
        /// themselves.
        /// </summary>
        public UberTileBaseViewModel(Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.INightlyMaintenanceService nightlyMaintenanceService) : base(nightlyMaintenanceService)
        {
        }
    }
}
