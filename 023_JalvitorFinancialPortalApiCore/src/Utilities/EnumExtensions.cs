using System;
using System.ComponentModel;
using System.Reflection;

namespace Jalvitor.Financial.Portal.Api.Core.Utilities;

public static class EnumExtensions
{
    /// <summary>
    /// The member's [Description] text, or its name when it has none.
    /// </summary>
    public static string Description(this Enum value)
    {
        var name = value.ToString();
        var field = value.GetType().GetField(name);
        return field?.GetCustomAttribute<DescriptionAttribute>()?.Description ?? name;
    }
}
