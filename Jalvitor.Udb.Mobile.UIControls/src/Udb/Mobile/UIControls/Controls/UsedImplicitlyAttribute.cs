using System;

namespace Jalvitor.Udb.Mobile.UIControls.ViewModels.Annotations
{
    /// <summary>
    /// Marks a member that is used without a direct reference in code (through XAML or reflection),
    /// so that code analysis does not report it as unused.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public sealed class UsedImplicitlyAttribute : Attribute
    {
    }
}
