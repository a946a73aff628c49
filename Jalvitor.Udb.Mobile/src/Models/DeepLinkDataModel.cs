/*
 * Holds a deep link's target as independent get/set properties with no logic: the page enum, path,
 * title, type and route, plus a name, a navigation route and an integer module type; nothing keeps
 * Route and NavigateRoute in step, so callers choose which to fill.
 */
using Jalvitor.Udb.Mobile.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Utilities.Helpers;

namespace Jalvitor.Udb.Mobile.Models
{
    public sealed class DeepLinkDataModel
    {
        private DeepLinkPageEnum deepLinkPageEnum;
        private string path;
        private string title;
        private string type;
        private string route;

        public DeepLinkPageEnum DeepLinkPageEnum { get => deepLinkPageEnum; set => deepLinkPageEnum = value; }
        public string Path { get => path; set => path = value; }
        public string Title { get => title; set => title = value; }
        public string Type { get => type; set => type = value; }
        public string Route { get => route; set => route = value; }

        // A deep link by name (DeepLinksRoutes): the screen's route and the account type it opens on.
        public string Name { get; set; }
        public string NavigateRoute { get; set; }
        public int ModuleType { get; set; }

    }
}
