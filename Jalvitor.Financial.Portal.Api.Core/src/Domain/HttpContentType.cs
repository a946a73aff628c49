/*
 * Numbers the expected request body types from 1; each Description pairs the number with a
 * System.Net.Http content class name.
 */
using System.ComponentModel;

namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    /// <summary>
    /// Content Type expected
    /// </summary>
    public enum HttpContentType
    {
        [Description("1 - FormUrlEncodedContent")]
        FormUrlEncoded = 1,

        [Description("2 - StringContent")]
        StringContent = 2
    }
}
