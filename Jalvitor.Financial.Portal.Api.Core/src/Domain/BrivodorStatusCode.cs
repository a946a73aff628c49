/*
 * Numeric values equal the standard HTTP status codes, so a cast to int gives the HTTP number.
 * Each Description pairs that number with its reason phrase.
 */
using System.ComponentModel;
namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    /// <summary>
    /// Jalvitor Financial Portal/Api Status Codes
    /// </summary>
    public enum BrivodorStatusCode
    {
        /// <summary>
        /// Only this Description uses a plain hyphen; the others use an en dash, so matching text
        /// on the separator meets two forms.
        /// </summary>
        [Description("200 - OK")]
        OK = 200,

        [Description("201 – Created")]
        Created = 201,

        [Description("202 – Accepted")]
        Accepted = 202,

        [Description("204 – No Content")]
        NoContent = 204,

        [Description("304 – Not modified")]
        NotModified = 304,

        [Description("400 – Bad Request")]
        BadRequest = 400,

        [Description("401 – Unauthorized")]
        Unauthorized = 401,

        [Description("403 – Forbidden")]
        Forbidden = 403,

        [Description("404 – Not Found")]
        NotFound = 404,

        [Description("409 – Conflict")]
        Conflict = 409,

        [Description("500 – Internal Error")]
        InternalError = 500,

        [Description("502 – Bad Gateway")]
        BadGateway = 502,

        [Description("503 – Service Unavailable")]
        ServiceUnavailable = 503
    }
}
