/*
 * Holds the automation ids for shared dialog, navigation, toast, progress dialog, full-screen
 * modal and account nickname controls, as static string fields. None has an initializer, so each
 * reads null until some code assigns it. Because they are static fields rather than constants, a
 * value assigned at run time is seen by every reader in the process.
 */
namespace Jalvitor.Udb.Mobile.Core.Utilities.Constants
{
    public static class AutomationIdConstants
    {
        /// <summary>
        /// The twelve dialog ids cover one close icon, two title labels, four message labels, three
        /// buttons, a selector card and an icon image.
        /// </summary>
        public static string CloseIconDialogAutomationId;
        public static string TitleLabelDialogAutomationId;
        public static string Title2LabelDialogAutomationId;
        public static string MessageLabelDialogAutomationId;
        public static string Message1LabelDialogAutomationId;
        public static string Message2LabelDialogAutomationId;
        public static string Message3LabelDialogAutomationId;
        public static string PrimaryButtonDialogAutomationId;
        public static string SecondaryButtonDialogAutomationId;
        public static string TertiaryButtonDialogAutomationId;
        public static string SelectorCardDialogAutomationId;
        public static string IconImageDialogAutomationId;

        public static string NavigationLeftIconAutomationId;
        public static string NavigationRightIconAutomationId;

        public static string MessageLabelToastAutomationId;

        public static string MessageLabelProgressDialogAutomationId;

        public static string FullScreenModalTitleAutomationId;
        public static string FullScreenModalDescriptionAutomationId;
        public static string FullScreenModalPrimaryButtonAutomationId;
        public static string FullScreenModalSecondaryButtonAutomationId;

        #region Nickname Automation IDs
        public static string AccountNicknameIconAutomationId;
        #endregion
    }
}
