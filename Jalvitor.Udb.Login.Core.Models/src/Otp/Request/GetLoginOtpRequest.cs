/*
 * Request model for sending a login one-time code, with nothing added to MultiFactorRequest; as
 * its own type it can be told apart from the other MultiFactorRequest subtypes.
 */
using Jalvitor.Identity.Client.Models;
using Jalvitor.Udb.Login.Core.Enums;
using System.ComponentModel.DataAnnotations;

namespace Jalvitor.Udb.Login.Core.Models.Otp.Request
{
    public sealed class GetLoginOtpRequest : MultiFactorRequest
    {
    }
}
