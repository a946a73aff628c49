namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    public partial class BaseViewModel
    {
        public static partial class Constants
        {
            /// <summary>
            /// The query keys of the enrollment wizard's screens.
            /// </summary>
            public static class ViewSwitcherNavigationParameters
            {
                public const string NextStepResult = nameof(NextStepResult);
            }
        }
    }
}
