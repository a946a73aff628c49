    using System;
    using System.Runtime.CompilerServices;
    using System.Threading.Tasks;
    using Jalvitor.Financial.Portal.Api.Core.Response;
    using Jalvitor.Financial.Portal.Api.Infrastructure.Exceptions;
    using Microsoft.AspNetCore.Http;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.ModelBinding;
    using Microsoft.Extensions.Logging;

    namespace Jalvitor.Financial.Portal.Api.Infrastructure.Helpers
    {
        #region snippet
        /// <summary>
        /// Outermost handler that turns exceptions thrown further down the pipeline into a status
        /// code and a JSON body.
        /// </summary>
        public sealed class ErrorWrapperMiddleware
        {
            private readonly RequestDelegate _next;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public ErrorWrapperMiddleware(RequestDelegate next)
            {
                _next = next;
            }

            /// <summary>
            /// The logger comes through Invoke, so it is resolved for each request, not once for
            /// the middleware.
            /// </summary>
            public async Task Invoke(HttpContext context, ILogger<ErrorWrapperMiddleware> logger)
            {
                try
                {
                    await _next(context);
                }
                catch (ForbiddenException e)
                {
                    // The reply text stays generic, and the exception message is only logged.
                    logger.LogError(e, "Forbidden Exception");

                    // Setting the status fails if the response has already started, so the error
                    // body may not be sent.
                    context.Response.StatusCode = StatusCodes.Status403Forbidden;
                    var result = Result<object>.Fail("Unauthorized Action");
                    await context.Response.WriteAsync(result.ToJSON());
                }
                catch (BadRequestException e)
                {
                    logger.LogError(e, "Bad request Exception");

                    var validations = new ModelStateDictionary();

                    // An empty message still gives a 400, with an empty validation list.
                    if (!string.IsNullOrEmpty(e.Message))
                    {
                        validations.AddModelError("InvalidDataException", e.Message);
                    }

                    context.Response.StatusCode = StatusCodes.Status400BadRequest;
                    var result = ValidationResult<object>.Fail(validations);
                    await context.Response.WriteAsync(result.ToJSON());
                }
                catch (BrivodorException e)
                {
                    logger.LogError(e, "External Error");
                    // Example: code 12 with message "x" gives "12: x".
                    var sysError = e.ErrorCode.ToString() + ": " + e.ErrorMessage;
                    var validations = new ModelStateDictionary();
                    validations.AddModelError("externalError", sysError);

                    context.Response.StatusCode = StatusCodes.Status500InternalServerError;
                    var result = ValidationResult<object>.Critical("External error", validations);
                    await context.Response.WriteAsync(result.ToJSON());
                }
                catch (Exception e)
                {
                    logger.LogError(e, "Generic Error");
                    context.Response.StatusCode = StatusCodes.Status500InternalServerError;
                    var result = Result<object>.Fail("Generic Internal error");
                    await context.Response.WriteAsync(result.ToJSON());
                }
            }
        }
        #endregion
    }
