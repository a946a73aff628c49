using System.Runtime.CompilerServices;
using System.Text.Json;

namespace Jalvitor.Financial.Portal.Api.Infrastructure.Extensions
{
    /// <summary>
    /// No members.
    /// </summary>
    public static class StringExtensions
    {
    }
}
