namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    public enum HelperTextFlag
    {
        /// <summary>
        /// All is 0, so it is also the value of a field left unset.
        /// </summary>
        All = 0,
        Default,
        Focused,
        Filled,
        DisabledFilled,
        DisabledUnfilled,
        // The helper texts of the transfer form's tax and net-amount fields.
        DeliveryTime,
        TakesAccumulatedIXDEZO,
        TakesAccumulatedSDT,
        WithoutBenefits,
        // An amount below its minimum: the helper text gives the minimum's error.
        InValid,
        // The validatable input's helper text: shown on an error, or on an error while focused;
        // a password's rules (eight characters and more).
        ShowOnHasError,
        ShowOnHasErrorAndFocused,
        Meet8Char,
        // A password the rules refuse: the sign-up's submit stays off.
        PasswordBlockError,
        // The target allocation's cash helper text: cleared, or shown as an error.
        Clean,
        Error
    }
}
