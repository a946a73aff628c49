using System.Resources;

namespace Jalvitor.Udb.Mobile.Resources
{
    /// <summary>
    /// The goals' texts, read by entry name from ManageGoalsStrings.resx (null while the store has none).
    /// </summary>
    internal static class ManageGoalsStrings
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager =>
            resourceMan ??= new ResourceManager("Jalvitor.Udb.Mobile.Resources.ManageGoalsStrings", typeof(ManageGoalsStrings).Assembly);

        internal static string MIPIAlertTitle => ResourceManager.GetString(nameof(MIPIAlertTitle));
    }

    /// <summary>
    /// The texts shared by the screens, read by entry name from GeneralStrings.resx (null while the store has none).
    /// </summary>
    internal static class GeneralStrings
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager =>
            resourceMan ??= new ResourceManager("Jalvitor.Udb.Mobile.Resources.GeneralStrings", typeof(GeneralStrings).Assembly);

        internal static string ContinueText => ResourceManager.GetString(nameof(ContinueText));
    }

    /// <summary>
    /// The popups' texts, read by entry name from PopUpStringRes.resx (null while the store has none).
    /// </summary>
    internal static class PopUpStringRes
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager =>
            resourceMan ??= new ResourceManager("Jalvitor.Udb.Mobile.Resources.PopUpStringRes", typeof(PopUpStringRes).Assembly);

        internal static string ChatWithUs => ResourceManager.GetString(nameof(ChatWithUs));
    }
}
