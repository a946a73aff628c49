namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// All the options within the move money option bottom modal.
    /// </summary>
    public enum MoveMoneySheetOption
    {
        /// <summary>
        /// MoveMoney is 0 and is the default option for an unset field.
        /// </summary>
        MoveMoney,
        OpenAccount,
        OpenOrLinkExternalAccount,
        MajorProduct,
        Secondary
    }
}
