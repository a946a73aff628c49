using System;

namespace Jalvitor.Udb.Client.Services.Base
{
    /// <summary>
    /// The kind of application a service's gateway calls belong to.
    /// </summary>
    public enum UdbAppType
    {
        Internal
    }

    /// <summary>
    /// Marks a service class with the application type its gateway calls belong to.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class UdbGatewayActionAttribute : Attribute
    {
        public UdbGatewayActionAttribute(UdbAppType appType)
        {
            AppType = appType;
        }

        public UdbAppType AppType { get; }
    }
}
