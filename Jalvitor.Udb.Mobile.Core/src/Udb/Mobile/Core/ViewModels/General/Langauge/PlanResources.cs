/*
 * Reads the plan tiles' texts from the embedded resource set, creating its ResourceManager on
 * first access and reusing it after.
 */
using System.Globalization;
using System.Resources;

namespace Jalvitor.Udb.Mobile.Core.ViewModels.General.Langauge
{
    /// <summary>
    /// The plan tiles' texts, read by entry name from PlanResources.resx.
    /// </summary>
    public static class PlanResources
    {
        private static ResourceManager resourceMan;
        /// <summary>
        /// Never assigned here, so it stays null and GetString looks texts up in the current UI
        /// culture.
        /// </summary>
        private static CultureInfo resourceCulture;

        public static ResourceManager ResourceManager =>
            resourceMan ??= new ResourceManager("Jalvitor.Udb.Mobile.Core.ViewModels.General.Langauge.PlanResources", typeof(PlanResources).Assembly);

        public static string PlansTitle => ResourceManager.GetString("PlansTitle", resourceCulture);
    }
}
