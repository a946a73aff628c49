using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Validations;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.PersonalInformation
{
    public sealed partial class AddPhoneNumberViewModel
    {
        /// <summary>
        /// The phone number as submitted, and the field its error is told in.
        /// </summary>
        private ValidatableObject<string> PrimaryPhoneField { get; } = new ValidatableObject<string>();
        private ValidatableObject<string> PrimaryPhoneErrorField { get; } = new ValidatableObject<string>();

        public string ActionButtonText { set; get; }

        /// <summary>
        /// The screen this form was opened from (none: the personal information screen).
        /// </summary>
        public ChangePage? FromPage { set; get; }

        /// <summary>
        /// The phone type picker's stand-in title while a choice is pending: the choice made before
        /// it (no screen shows one: no page assigns the picker).
        /// </summary>
        private Picker _fakePicker;
        private bool IsFakePicker { set; get; }
        private ItemPicker<object> SelectedTempValue { set; get; }
    }

    /// <summary>
    /// The screens a phone or e-mail change can be opened from.
    /// </summary>
    public enum ChangePage
    {
        ComingFromNewUserPhoneNumberPage,
    }

    /// <summary>
    /// Whether pending changes are being cancelled (the change screens close without asking
    /// while they are) and whether the person chose to cancel them.
    /// </summary>
    public sealed class CancelChangeService
    {
        public static CancelChangeService Instance { get; } = new CancelChangeService();

        public bool IsExecutingCancelChanges { get; set; }

        public bool IsCancelChanges { get; set; }
    }

    /// <summary>
    /// An alert of this screen with a confirming and a declining button, shown through the app's
    /// dialog service; the action of the button chosen runs.
    /// </summary>
    public sealed class IndividualAppAlert
    {
        public static IndividualAppAlert Instance { get; } = new IndividualAppAlert();

        public async System.Threading.Tasks.Task OpenAlert(string message, string title, int timeout = 0,
            string affirmativeButtonText = null, System.Func<System.Threading.Tasks.Task> affirmativeTapAction = null,
            string negativeButtonText = null, System.Action negativeTapAction = null)
        {
            var answer = await Core.Utilities.Helpers.AppContainer.Instance.Resolve<Core.Interfaces.General.IDialogService>()
                .ShowTextDialog(title, message, affirmativeButtonText, negativeButtonText, null);
            if (answer != null && answer == affirmativeButtonText)
            {
                if (affirmativeTapAction != null)
                    await affirmativeTapAction();
            }
            else
                negativeTapAction?.Invoke();
        }
    }
}
