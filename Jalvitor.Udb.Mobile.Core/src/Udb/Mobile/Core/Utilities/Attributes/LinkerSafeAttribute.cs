/*
 * Marker attribute, applicable only to an assembly, carrying no data.
 */
using System;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Attributes
{
    [AttributeUsage(AttributeTargets.Assembly)]
    public sealed class LinkerSafeAttribute : Attribute
    {
    }
}
