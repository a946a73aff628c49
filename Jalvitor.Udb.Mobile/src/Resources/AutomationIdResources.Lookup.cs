/*
 * Creates the ResourceManager over the embedded AutomationIdResources resource set of this
 * assembly on first access and keeps it in a static field, so every later lookup reuses it.
 */
namespace Jalvitor.Udb.Mobile.Resources
{
    /// <summary>
    /// The resource store the AutomationIdResources pieces read their identifiers from.
    /// </summary>
    internal sealed partial class AutomationIdResources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // Null only until the first read, so the manager is built once; each later read
                // returns the cached instance.
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("Jalvitor.Udb.Mobile.Resources.AutomationIdResources", typeof(AutomationIdResources).Assembly);
                }
                return resourceMan;
            }
        }
    }
}
