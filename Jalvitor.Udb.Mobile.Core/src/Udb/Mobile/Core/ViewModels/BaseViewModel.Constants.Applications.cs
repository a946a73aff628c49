namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    public partial class BaseViewModel
    {
        public static partial class Constants
        {
            /// <summary>
            /// How an account is held, as the goal limit's look-up takes it.
            /// </summary>
            public const string SINGLE = nameof(SINGLE);
            public const string JOINT = nameof(JOINT);
            public const string TRUST = nameof(TRUST);
        }
    }
}
