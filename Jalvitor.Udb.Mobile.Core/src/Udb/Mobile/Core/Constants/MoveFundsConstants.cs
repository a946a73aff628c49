namespace Jalvitor.Udb.Mobile.Core.Constants
{
    /// <summary>
    /// The move funds flow's query keys: whether the target being confirmed is the current one, edited.
    /// </summary>
    public static class MoveFundsConstants
    {
        public const string IS_FROM_EDIT_CURRENT_TARGET = "IsFromEditCurrentTarget";
    }
}
