using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Extensions; 

public static class AttributeExtension{
    /// <summary>
    /// Reads attribute T from the enum member. Returns null when the member lacks T. First() throws
    /// for a value that is not a defined member, such as a flag combination.
    /// </summary>
    public static T GetAttribute<T>(this Enum enumVal) where T : Attribute
    {
        var type = enumVal.GetType();
        return type.GetTypeInfo().GetMember(enumVal.ToString()).First().GetCustomAttribute<T>();
    }
    /// <summary>
    /// Falls back to the member name when the member has no Description attribute.
    /// </summary>
    /// <summary>The member's string value: its description, else its name.</summary>
    public static string StringValue(this Enum enumVal) => enumVal.Description();

    public static string Description(this Enum enumVal)
    {
        var type = enumVal.GetType();
        var attribute = type.GetTypeInfo().GetMember(enumVal.ToString()).First().GetCustomAttribute<DescriptionAttribute>();
        return attribute != null ? attribute.Description : enumVal.ToString();
    }
}
