using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Models.General.ProgressDialog;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public interface IProgressDialogService
    {
        void Init();

        /// <summary>
        /// Whether the progress dialog is on show.
        /// </summary>
        bool IsDisplayed { get; }

        void Show();
        void Show(string message);
        void Show(ProgressDialogType type);

        /// <summary>
        /// Shows the dialog with the title (in the color) and message, or changes them when it is
        /// on show already.
        /// </summary>
        void ShowOrUpdate(string title, string message, Color titleColor, ImageSource image);

        /// <summary>
        /// Changes the title and message of the dialog, shown or not.
        /// </summary>
        void UpdateMessage(string title, string message);

        void Hide();
        Task HideAsync();
        void Dismiss();
        void HideLoadingDialog();
        void DisplayProgress();
        void DisplayProgressModal();
        void HideProgressModal();
        void ShowProgress(bool show);
        void SetShownStatus(bool isShown);

        /// <summary>
        /// Shows the dialog for a piece of work and gives the id that marks its end.
        /// </summary>
        Task<string> ShowAsync(string work);

        /// <summary>
        /// Marks the work of the id done; the dialog closes once every shown work is done.
        /// </summary>
        Task UpdateProgressDialogCompletionStatusAsync(string id);

        /// <summary>
        /// Shows the dialog with the subtitle over the first of the step messages (the work moves
        /// it on with UpdateMessage) and gives, once it closes, the message it closed on.
        /// </summary>
        Task<string> MultiStepProgressDialogModal(System.Collections.Generic.List<string> messages, string subtitle);

        /// <summary>
        /// The goal limit of a managed portfolio for the amounts and the holding given; no service
        /// gives the live one, so it is the limit the product holds.
        /// </summary>
        Task<Jalvitor.Udb.Models.Enrollment.ManagedPortfolio.MpGoalLimit> ClearanceLimitListAsync(Jalvitor.Udb.Models.Enrollment.ManagedPortfolio.MpGoalLimit goalLimit, decimal enrollmentAmount, decimal jointAmount, string vesting) => Task.FromResult(goalLimit);

        /// <summary>
        /// Hands the dialog the titles of the wizard's steps: it shows the first, the step under way.
        /// </summary>
        Task SetWizardTitles(System.Collections.Generic.IEnumerable<string> titles)
        {
            UpdateMessage(System.Linq.Enumerable.FirstOrDefault(titles), null);
            return Task.CompletedTask;
        }
    }
}
