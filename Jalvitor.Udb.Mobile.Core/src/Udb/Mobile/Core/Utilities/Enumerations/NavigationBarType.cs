namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// Enums for the different nav bar types.
    /// </summary>
    public enum NavigationBarType
    {
        /// <summary>
        /// Header is 0, so a page that sets no type gets the Header nav bar.
        /// </summary>
        Header,
        Back,
        Close,
        Fullscreen,
        FullscreenWithTitleAndFilter,
        Custom,
        CloseNativeBackButton,
        Prospecting,
        SimpleCustom,
        Native,
        Default,
        Empty,
        DismissButton,
        WithDetails,
        WithDetailsDismissButton,
        TITLE,
        Modal,
        HEADER = Header,
        None,
        // The transfer form's bar when it edits a scheduled transfer: closes the editor, or goes back to the list.
        ScheduledTransfersEditorClose,
        ScheduledTransfersEditorBack,
        NoBackButton,
        TitleTwoLines,
        EditPayment,
        // A form's bar with a cancel button that closes it.
        Cancel,
        // No bar type was handed on (the security word screen's default).
        Unkown,
        ProductsDetail,
        ChooseProduct,
        // The enrollment welcome step's bar.
        Primary,
        // The edit scheduled payment screen's bars: a picker's, and a mandatory step's (closing it asks first).
        PagePicker,
        PageMandatory,
        // The report-lost screen's plain bar.
        Normal,
        // The disclosures' review's bar: a top bar and a bottom one.
        TopAndBottomNavBar
    };
}
