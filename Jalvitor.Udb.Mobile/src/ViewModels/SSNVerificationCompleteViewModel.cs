using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.ViewModels;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// The popup that tells the SSN verification is done (EditSSNViewModel opens it): the verification's
    /// answer is handed to it as its argument.
    /// </summary>
    public sealed class SSNVerificationCompleteViewModel : BaseViewModel
    {
        public SSNVerificationCompleteViewModel(INavigationService navigationService, INightlyMaintenanceService nightlyMaintenanceService)
            : base(navigationService, nightlyMaintenanceService)
        {
        }

        /// <summary>The application's status and the credit history's length after the verification.</summary>
        public UdbUpdateSsnDobResponse Response { get; private set; }

        public override Task InitializeAsync(params object[] parameter)
        {
            Response = parameter?.OfType<UdbUpdateSsnDobResponse>().FirstOrDefault();
            return base.InitializeAsync(parameter);
        }
    }
}
