using System.Threading.Tasks;
using Jalvitor.Elrilia.Mobile.Resources;
using Jalvitor.Udb.Models.Settings;

namespace Jalvitor.Elrilia.Mobile.ViewModels
{
    /// <summary>
    /// The security word screen's save, which the first commit leaves out: the word and its hint
    /// checked again, then sent through the profile service's security word change; a saved word
    /// closes the screen.
    /// </summary>
    public sealed partial class SettingsSecurityWordViewModel
    {
        private async Task SaveCommandAction()
        {
            ValidateErrorSecurityWord();
            ValidateErrorSecurityWordHint();
            ValidateEnableButton();
            if (!_enableSaveButton)
                return;

            _passwordRequest = new SecurityWordRequest { SecurityWord = _securityWord, SecurityWordHint = _securityHint };
            await _loadingService.ShowLoading();
            try
            {
                var response = await _elriliaProfileService.ChangeSecretWord(_passwordRequest, _cancelToken);
                if (response?.IsSuccessStatusCode == true)
                {
                    await _toastService.ShowToast(AppResources.SecurityWord_Saved);
                    await _navigationService.GoBackAsync();
                }
                else
                {
                    await _toastService.ShowErrorToast(AppResources.SecurityWord_Error_Save);
                }
            }
            finally
            {
                await _loadingService.HideLoading();
            }
        }
    }
}

namespace Jalvitor.Elrilia.Mobile.Resources
{
    /// <summary>
    /// The Elrilia screens' texts: entries of the app's text store (null where it holds none).
    /// </summary>
    internal static partial class AppResources
    {
        private static string Text(string name) => Jalvitor.Udb.Mobile.Resources.AppResources.ResourceManager.GetString(name, Jalvitor.Udb.Mobile.Resources.AppResources.Culture);

        internal static string SecurityWord_Error_Required => Text(nameof(SecurityWord_Error_Required));
        internal static string SecurityWord_Error_Invalid => Text(nameof(SecurityWord_Error_Invalid));
        internal static string SecurityWordHint_Error_Required => Text(nameof(SecurityWordHint_Error_Required));
        internal static string SecurityWordHint_Error_Invalid => Text(nameof(SecurityWordHint_Error_Invalid));
        internal static string SecurityWord_Saved => Text(nameof(SecurityWord_Saved));
        internal static string SecurityWord_Error_Save => Text(nameof(SecurityWord_Error_Save));
    }
}

namespace Jalvitor.Elrilia.Mobile.Core
{
    /// <summary>
    /// The rules a settings field is checked by, each a pattern the text matches: the security
    /// word's symbols (a match is refused), its length, start and end, single spaces between its
    /// words and no Enter key; the hint's symbols and length. The symbols and the lengths (4 to
    /// 100) are those of the security questions screen's word and hint. A password is refused
    /// (PasswordValidationMessage matches) unless it has 8 characters or more, both cases, a digit
    /// and a symbol.
    /// </summary>
    public enum FieldValidator
    {
        SecurityWordValidationMessage,
        SecurityWordMinMax,
        SecurityWordStart,
        SecurityWordEnd,
        SecurityWordContainsSpace,
        SecurityWordContainsEnterKey,
        SecurityWordHintValidationMessage,
        SecurityWordHintMinMax,
        PasswordValidationMessage,
        PasswordMixedCase,
        PasswordContainsNumber,
        PasswordContainsSymbol
    }

    public static class SFieldValidators
    {
        private const string Symbols = "(?![`\"])(\\p{S}|\\p{P})";

        private static string Pattern(FieldValidator validator) => validator switch
        {
            FieldValidator.SecurityWordValidationMessage => Symbols,
            FieldValidator.SecurityWordHintValidationMessage => Symbols,
            FieldValidator.SecurityWordMinMax => "^[\\s\\S]{4,100}$",
            FieldValidator.SecurityWordHintMinMax => "^[\\s\\S]{4,100}$",
            FieldValidator.SecurityWordStart => "^\\S",
            FieldValidator.SecurityWordEnd => "\\S$",
            FieldValidator.SecurityWordContainsSpace => "^\\S+( \\S+)*$",
            FieldValidator.SecurityWordContainsEnterKey => "^[^\\r\\n]*$",
            FieldValidator.PasswordValidationMessage => "^(?!(?=.*[a-z])(?=.*[A-Z])(?=.*\\d)(?=.*[\\p{S}\\p{P}])[\\s\\S]{8,}$)",
            FieldValidator.PasswordMixedCase => "(?=.*[a-z])(?=.*[A-Z])",
            FieldValidator.PasswordContainsNumber => "\\d",
            FieldValidator.PasswordContainsSymbol => "[\\p{S}\\p{P}]",
            _ => "$^"
        };

        public static bool IsNullOrEmpty(string text) => string.IsNullOrEmpty(text);

        public static bool IsMatch(string text, FieldValidator validator)
            => System.Text.RegularExpressions.Regex.IsMatch(text ?? string.Empty, Pattern(validator));
    }
}
