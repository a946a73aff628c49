using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>The end of the home address step's loading.</summary>
    public partial interface IDialogService
    {
        Task HideLoadingAsync() => HideProgressWithTimerSupport();
    }
}
