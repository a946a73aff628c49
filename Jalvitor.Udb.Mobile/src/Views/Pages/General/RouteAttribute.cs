using System;

namespace Jalvitor.Udb.Mobile.Views.Pages.General
{
    /// <summary>
    /// The Shell route of a page: "Home" is absolute (//Home), "!Details" relative (Details).
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class RouteAttribute : Attribute
    {
        public RouteAttribute(string shellRoute)
        {
            ShellRoute = shellRoute;
        }

        public string ShellRoute { get; }
    }
}
