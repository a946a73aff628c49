/*
 * Prepares full-screen modal pages by running its route setup and then its view-model
 * registrations, in that order, against the navigation service passed to the constructor.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Views.Pages.General;
using Newtonsoft.Json;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Services.General
{
    public sealed partial class FullScreenModalService : IFullScreenModalService
    {

        private readonly INavigationService _navigationService;

        public FullScreenModalService(INavigationService navigationService)
        {
            _navigationService = navigationService;
        }

        public void Init()
        {
            InitNavigations();
            InitRegisterViewModelMappings();
        }

      
    }
}
