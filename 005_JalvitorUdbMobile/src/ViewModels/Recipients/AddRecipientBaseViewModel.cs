using Jalvitor.Udb.Models.Payees;
using Jalvitor.Udb.Models;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Xamarin.Essentials;
using Jalvitor.Udb.Models.Transfers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;


namespace Jalvitor.Udb.Mobile.ViewModels.Recipients
{
    /// <summary>
    /// Base for screens that add bill payees, building on the shared recipients view model.
    /// </summary>
    public class AddRecipientBaseViewModel : RecipientsBaseViewModel
    {
        /// <summary>
        /// Payee list held for subclasses adding a new payee.
        /// </summary>
        IEnumerable<Payee> payees;

        public AddRecipientBaseViewModel(INavigationService navigationService, IXamarinEssentialsService xamarinEssentialsService)
            : base(navigationService, xamarinEssentialsService)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitializeBaseCommands()
        {

        }
    }
}
