using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.Authentication;
using Jalvitor.Udb.Mobile.DependencyInjection;

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    public partial class BaseViewModel
    {
        /// <summary>
        /// The signed-in user, and the app's texts (from the container), for the view models that read them.
        /// </summary>
        protected UserInformationManager _userInformationManager => UserInformationManager.Shared;

        /// <summary>The app's command manager (from the container), for the view models that make their commands through it.</summary>
        protected ICommandManager _commandManager => ViewModelLocator.Resolve<ICommandManager>();
        protected IResourceManager _resourceManager => ViewModelLocator.Resolve<IResourceManager>();

        /// <summary>
        /// The context a screen's handled errors are shown in: the view model's name.
        /// </summary>
        public string GeneralContextError() => GetType().Name;
    }
}
