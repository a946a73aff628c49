using System;
using Jalvitor.Udb.Login.Core.Enums;

namespace Jalvitor.Financial.Portal.Api.Core.Utilities;

public static class EnumExtensions
{
    /// <summary>
    /// The member's [Description] text, or its name when it has none (the login core's GetDescription under
    /// the name the portal's callers use).
    /// </summary>
    public static string Description(this Enum value) => value.GetDescription();
}
