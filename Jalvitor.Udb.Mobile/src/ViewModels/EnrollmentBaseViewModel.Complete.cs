using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public partial class EnrollmentBaseViewModel
    {
        /// <summary>A screen's action is done: the loading it showed closes.</summary>
        protected virtual Task CompleteActionAsync()
        {
            _loadingService.IsLoading = false;
            return Task.CompletedTask;
        }
    }
}
