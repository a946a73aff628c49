namespace Jalvitor.Udb.Common.Navigation
{
    /// <summary>
    /// The root of the current navigation tree: the page a flow started from, kept as its name.
    /// </summary>
    public sealed class NavigationService
    {
        public static NavigationService Instance { get; } = new NavigationService();

        public string NavigationTreeRoot { get; private set; }

        public void UpdateNavigationTreeRoot(string pageName) => NavigationTreeRoot = pageName;
    }
}
