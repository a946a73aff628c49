/*
 * A UdbUser under its own name, with no members added.
 */
using Jalvitor.Udb.Login.Core.Models.ForgotPassword.Response;

namespace Jalvitor.Udb.Login.Core.Models.Authentication.Response;

public sealed class UpdateAuthenticationTokenResponse : UdbUser { }
