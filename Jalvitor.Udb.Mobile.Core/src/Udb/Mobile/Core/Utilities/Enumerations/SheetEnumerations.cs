namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// The sheet a row belongs to (the row's layout in the sheet list).
    /// </summary>
    public enum ItemSheetType
    {
        GetStartedMessageSheet,
        FrequencySheetSelected,
        FromMovementSheet,
        ToMovementSheet
    }

    /// <summary>
    /// What a move-money or payment sheet's row does: link an external account, start a payment
    /// with none linked, or pick one of the user's accounts (to transfer, or to pay a person).
    /// </summary>
    public enum ActionSheetAddAccountType
    {
        AddExternalAccount,
        AddExternalAccount_PaymentNoLinked,
        AddAccount,
        AddAccount_PayPerson
    }

    /// <summary>
    /// The flow a screen is part of.
    /// </summary>
    public enum ActionFlow
    {
        None,
        MakeTransfer,
        DefinitivePortfolio,
        LinkPayCenter
    }

    /// <summary>
    /// The kind of payment the sheets list accounts for.
    /// </summary>
    public enum PaymentType
    {
        Ach,
        PayPerson,
        TransferTo,
        GetStarted
    }

    /// <summary>
    /// Where the customer's account application stands (the account eligibility evaluation).
    /// </summary>
    public enum AccountEligibilityStatus
    {
        TRUE,
        MANUAL,
        INCOMPLETE,
        PENDING,
        EXPIRED
    }

    /// <summary>
    /// The screens a sheet asks the navigation for by name; each name is its route.
    /// </summary>
    public enum ViewName
    {
        EnrollmentScreen,
        /// <summary>The sign-in (a new login page: the session ends).</summary>
        LoginView
    }

    /// <summary>
    /// How a screen asked for by name is shown.
    /// </summary>
    public enum NavigationType
    {
        PushAsync,
        ModalAsync,
        /// <summary>Pushed on the stack (the enrollment screens' name).</summary>
        Push,
        /// <summary>Pushed on the stack (the password reset screens' name).</summary>
        Deep
    }
}

namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>How a sheet row shows its account (the transfer's to-account rows: with the transfer-to icon).</summary>
    public enum ElementViewType
    {
        Default,
        TransferToIcon
    }

    /// <summary>The list an account sheet is opened to show (its query's ScreenType).</summary>
    public enum ScreenType
    {
        SelectAccountSheet,
        PaymentTransferSheet
    }
}

namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>The loading popup's kind of message while a task runs.</summary>
    public enum LoaderMessageBox
    {
        Standard
    }
}
