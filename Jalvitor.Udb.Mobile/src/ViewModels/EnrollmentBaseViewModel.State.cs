/*
 * Holds the enrollment view model's page flags, retry counters, texts and two commands as backing
 * fields. Sixteen bool flags are exposed as read-write properties whose setters all pass the field
 * by reference to SetValue. Any change handling that SetValue does therefore runs only when a flag
 * is assigned through its property, not through its field. The other fields have no property here,
 * so the class reads and writes them directly.
 */
using System.Windows.Input;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// The page state and retry counters that EnrollmentBaseViewModel sets and its pages bind to.
    /// </summary>
    public partial class EnrollmentBaseViewModel
    {
        /// <summary>
        /// Every flag starts false, as bool fields default, so each page state reads as off until a
        /// setter runs.
        /// </summary>
        private bool _isDone, _isEnabled, _isRefresh, _isTermsFound, _isNavigating, _isButtonEnabled;
        private bool _isExistingApplication, _isMyMessageApplication, _isPermitAllowed, _isTryAgainButtonVisible;
        private bool _isMitekErrorViewEnabled, _isMitekExpired, _isCalendarPicker;
        private bool _isWarnningImageUploadEnabled, _isWarnningIdImageUploadEnabled, _isWarnningImageUploadEnabled_IC_2;
        /// <summary>
        /// These two flags have no bindable property here, so only the class's own code reads or
        /// changes them.
        /// </summary>
        private bool _shouldFocusView;
        private bool isErrorDisplayed;
        /// <summary>
        /// The counters start at zero, as int fields default, and nothing here bounds or resets
        /// them.
        /// </summary>
        private int retryCount, _retryCounter, retryCountMitek;
        /// <summary>
        /// These strings stay null until assigned, so any code that reads them must handle null.
        /// </summary>
        private string tryAgainMitek, primaryButtonMitek, secondaryButtonMitek, messageDescriptionMitek;
        /// <summary>
        /// Both commands are null until the class assigns them, and no property here exposes them.
        /// </summary>
        private ICommand _saveLaterCommand, _didTapDisInvestCommand;

        /// <summary>
        /// Each property pairs with one field above, and writing that field directly skips
        /// SetValue.
        /// </summary>
        public bool IsDone { get => _isDone; set => SetValue(ref _isDone, value); }
        public bool IsEnabled { get => _isEnabled; set => SetValue(ref _isEnabled, value); }
        public bool IsRefresh { get => _isRefresh; set => SetValue(ref _isRefresh, value); }
        public bool IsTermsFound { get => _isTermsFound; set => SetValue(ref _isTermsFound, value); }
        public bool IsNavigating { get => _isNavigating; set => SetValue(ref _isNavigating, value); }
        public bool IsButtonEnabled { get => _isButtonEnabled; set => SetValue(ref _isButtonEnabled, value); }
        public bool IsExistingApplication { get => _isExistingApplication; set => SetValue(ref _isExistingApplication, value); }
        public bool IsMyMessageApplication { get => _isMyMessageApplication; set => SetValue(ref _isMyMessageApplication, value); }
        public bool IsPermitAllowed { get => _isPermitAllowed; set => SetValue(ref _isPermitAllowed, value); }
        public bool IsTryAgainButtonVisible { get => _isTryAgainButtonVisible; set => SetValue(ref _isTryAgainButtonVisible, value); }
        public bool IsMitekErrorViewEnabled { get => _isMitekErrorViewEnabled; set => SetValue(ref _isMitekErrorViewEnabled, value); }
        public bool IsMitekExpired { get => _isMitekExpired; set => SetValue(ref _isMitekExpired, value); }
        public bool IsCalendarPicker { get => _isCalendarPicker; set => SetValue(ref _isCalendarPicker, value); }
        public bool IsWarnningImageUploadEnabled { get => _isWarnningImageUploadEnabled; set => SetValue(ref _isWarnningImageUploadEnabled, value); }
        public bool IsWarnningIdImageUploadEnabled { get => _isWarnningIdImageUploadEnabled; set => SetValue(ref _isWarnningIdImageUploadEnabled, value); }
        public bool IsWarnningImageUploadEnabled_IC_2 { get => _isWarnningImageUploadEnabled_IC_2; set => SetValue(ref _isWarnningImageUploadEnabled_IC_2, value); }
    }
}
