namespace Jalvitor.Udb.Mobile.Pages.Plan.IAV.Renderers
{
    /// <summary>
    /// The account-verification flow's stack of step images: how much of the flow is done (0 to 1), which the
    /// iOS effects-view renderer reads to know when the stack's middle image is highlighted.
    /// </summary>
    public static class NavigationStack
    {
        public static double percentageCompleted;
    }
}
