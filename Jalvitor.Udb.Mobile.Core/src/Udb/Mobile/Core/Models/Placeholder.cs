/*
 * Describes one layout slot as an IPlaceholderDataModel: the control plugin type and instance
 * filling it, its size and position, state, section, string settings and owning page key, and
 * flags for loading, an expired cached data model, visibility and showing only when data exists.
 */
namespace Jalvitor.Udb.Mobile.Core.Models
{
    using System;
    using System.Collections.Generic;
    using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
    using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
    using Xamarin.CommunityToolkit.ObjectModel;

    public sealed class Placeholder : IPlaceholderDataModel
    {
        public Type ControlPluginType { get; set; }

        public int InstanceId { get; set; }

        public int Height { get; set; }

        public int Width { get; set; }

        public int LocationX { get; set; }

        public int LocationY { get; set; }

        public PlaceholderState PlaceholderState { get; set; }

        public Dictionary<string, string> Settings { get; set; }

        public string ParentPageKey { get; set; }

        public bool IsLoading { get; set; }

        public bool IsCacheDataModelExpired { get; set; }

        public SectionType SectionType { get; set; }

        public bool Visible { get; set; }

        public bool ShowIfDataIsAvailable { get; set; }
    }
}
