using Jalvitor.Udb.Mobile.Core.ViewModels;

namespace Jalvitor.Elrilia.Mobile.Core.ViewModels
{
    /// <summary>
    /// The sheet of the invest tile's accounts held elsewhere (opened with its origin), and the
    /// details page of such an account. No page shows them yet.
    /// </summary>
    public sealed class ExternalFunctionViewModel : BaseViewModel
    {
    }

    public sealed class ExternalAccountsDetailsViewModel : BaseViewModel
    {
    }
}
