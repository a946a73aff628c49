/*
 * A forgotten-password code request adding a password token to MultiFactorRequest.
 */
using System;
using Jalvitor.Financial.Portal.Api.Core.Domain;

namespace Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.ViewModels;

public sealed class UdbForgotPasswordOtpRequest : MultiFactorRequest
{
    public Guid PasswordToken { get; set; }
}
