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
        // A password the rules refuse: the sign-up's submit stays off.
        PasswordBlockError
    }
}
