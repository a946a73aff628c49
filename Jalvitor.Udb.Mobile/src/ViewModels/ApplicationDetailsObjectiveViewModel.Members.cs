using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Utilities.Constants;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// The objective step's values its query hands in, and its way on.
    /// </summary>
    public sealed partial class ApplicationDetailsObjectiveViewModel
    {
        private string _jalvitorType;
        private string _jointMemberCode;
        private string _jointMemberSSN;

        /// <summary>
        /// The objective picked, the application goes on in its workflow.
        /// </summary>
        private Task NextAsync() => _navigationService.NavigateAsync(Constant.EnrollmentWorkflowUri);
    }
}
