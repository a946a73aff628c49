/*
 * Success is 0, the default; each Description holds the lowercase status word.
 */
using System.ComponentModel;

namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    /// <summary>
    /// Response status
    /// </summary>
    public enum ResponseStatus
    {
        [Description("success")]
        Success = 0,

        [Description("fail")]
        Fail = 1,

        [Description("error")]
        Error = 2
    }
}
