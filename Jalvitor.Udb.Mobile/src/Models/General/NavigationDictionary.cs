using System;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.Models.General
{
    /// <summary>
    /// What a screen is opened with: its navigation bar, whether an intercept opened it, and the
    /// token of the request it belongs to.
    /// </summary>
    public sealed class NavigationDictionary
    {
        public NavigationBarType NavigationBarType { get; set; }
        public bool FromIntercept { get; set; }
        public Guid Token { get; set; }
    }
}
