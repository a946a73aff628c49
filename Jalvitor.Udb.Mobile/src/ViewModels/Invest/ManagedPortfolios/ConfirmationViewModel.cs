using Jalvitor.Udb.Mobile.Resources.AppText;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest.ManagedPortfolios
{
    /// <summary>
    /// The query keys the confirmation page reads: its back and cancel buttons' texts and the
    /// result it confirms.
    /// </summary>
    public static class ConfirmationViewModel
    {
        public const string BACK_BUTTON_TEXT = nameof(BACK_BUTTON_TEXT);
        public const string CANCEL_BUTTON_TEXT = nameof(CANCEL_BUTTON_TEXT);
        public const string RESULT = nameof(RESULT);
    }

    /// <summary>The confirmations the confirmation page shows.</summary>
    public enum ConfirmationScreenType
    {
        ConfirmMilestoneSchedulePage
    }

    /// <summary>
    /// The managed portfolio pages' texts: each is the entry of its own name in the app's resources.
    /// </summary>
    public static class AppText
    {
        public static string MP_PortfolioMix => UDBTexts.GetText();
    }

    /// <summary>
    /// The confirmation's button texts: each is the entry of its own name in the app's resources.
    /// </summary>
    public static class AppStrings
    {
        public static string Confirmation_PositiveOptionForKeepAcutal_Confirm => UDBTexts.GetText();
        public static string Confirmation_NegativeOptionForKeepAcutal_KeepCurrent => UDBTexts.GetText();
    }
}
