namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    public partial class BaseViewModel
    {
        public static partial class Constants
        {
            /// <summary>The secure storage key of the signed-in user's key.</summary>
            public const string UserKey = nameof(UserKey);
        }
    }
}
