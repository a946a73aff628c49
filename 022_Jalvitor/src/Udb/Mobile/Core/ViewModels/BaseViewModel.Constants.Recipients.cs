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
        }
    }
}
