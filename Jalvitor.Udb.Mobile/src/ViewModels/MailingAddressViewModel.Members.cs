using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.Platform;
using Jalvitor.Udb.Mobile.Utilities.Constants;
using StateModel = Jalvitor.Udb.Mobile.Core.Models.State;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// The members of the mailing address screen that its file calls and no file holds: the keyboard it
    /// follows, the field titles, the entries' filter, the state's id by its code and the next button.
    /// </summary>
    public sealed partial class MailingAddressViewModel
    {
        private IKeyboardService KeyboardService => _keyboardService;

        public string AutomationHintText { get; set; }

        /// <summary>The title over the form names the field being edited.</summary>
        private void SetContentTitle(string title) => ContentTitle = title;

        /// <summary>The text with only its letters, digits, blanks and hash signs.</summary>
        private static string FilterAlphanumericAndHashCharsMethod(string text)
            => text == null ? null : new string(text.Where(c => char.IsLetterOrDigit(c) || c == ' ' || c == '#').ToArray());

        /// <summary>The id of the listed state of that code (none when no state of the list has it).</summary>
        private int? StateIdOf(string stateCode)
            => StateItemsList?.Select(item => item.Item as StateModel).FirstOrDefault(state => state != null && state.Abbreviation == stateCode)?.ID;

        /// <summary>A form whose fields all passed their checks goes on in the enrollment's workflow.</summary>
        private async Task OnNextCommand(object obj)
        {
            if (!_isEnableNextButton)
                return;
            errormethod = Errormethod.NextAsync;
            await _navigationService.NavigateAsync(Constant.EnrollmentWorkflowUri);
        }
    }
}
