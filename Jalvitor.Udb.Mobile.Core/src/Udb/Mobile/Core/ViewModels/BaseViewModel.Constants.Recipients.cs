namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    public partial class BaseViewModel
    {
        public static partial class Constants
        {
            /// <summary>
            /// The place in a text where the payee's name goes (the add-payee help texts).
            /// </summary>
            public const string VariableName = "{" + nameof(VariableName) + "}";

            /// <summary>
            /// The longest nickname or memo the add-payee screens take.
            /// </summary>
            public const int ResultCodeOverAllMaximumLength = 50;

            /// <summary>
            /// The billing details screen's error codes (the back end's refusals of a biller account or
            /// routing number; an account already held), the add-payee error popup's category and kind,
            /// and the key of the screen the add-payee flow started from.
            /// </summary>
            public const string INH_PAY_ACCT_VALD = nameof(INH_PAY_ACCT_VALD);
            public const string INH_PAY_ROUTE_VALD = nameof(INH_PAY_ROUTE_VALD);
            public const string ACH_PAY_ROUTE_VALD = nameof(ACH_PAY_ROUTE_VALD);
            public const string ACH_NOT_NEEDS_ACTIVATION = nameof(ACH_NOT_NEEDS_ACTIVATION);
            public const string AddRecipientCategory = nameof(AddRecipientCategory);
            public const string AddRecipientCritial = nameof(AddRecipientCritial);
            public const string About2AddRecipient = nameof(About2AddRecipient);
            public const string EmptyString = "";
        }
    }
}
