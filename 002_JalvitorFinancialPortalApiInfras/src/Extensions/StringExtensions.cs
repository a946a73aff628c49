using System.Runtime.CompilerServices;
using System.Text.Json;
using Jalvitor.Financial.Portal.Api.Core.Utils;

namespace Jalvitor.Financial.Portal.Api.Infrastructure.Extensions
{
    /// <summary>
    /// No members.
    /// </summary>
    public static class StringExtensions
    {
    }
}
