namespace Jalvitor.Udb.Mobile.ViewModels.Overview
{
    /// <summary>
    /// The signed-in overview: the shell's Home item, where a new stack starts.
    /// </summary>
    public sealed class OverviewViewModel
    {
        public const string Route = LoginViewModel.HomeRoute;
    }
}
