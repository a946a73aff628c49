using System;

namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    /// <summary>
    /// Put on AppSetting.Name, it names the property that the Seeder matches settings by instead.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class AppSettingsNameAttribute : Attribute
    {
        public AppSettingsNameAttribute(string propertyName)
        {
            PropertyName = propertyName;
        }

        public string PropertyName { get; }
    }
}
