using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Microsoft.AspNetCore.Mvc.ModelBinding;

namespace Jalvitor.Financial.Portal.Api.Infrastructure.Exceptions
{
    /// <summary>
    /// Mapped to 400 by ErrorWrapperMiddleware, with Message as the one validation error.
    /// </summary>
    public sealed class BadRequestException : Exception
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BadRequestException() { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public BadRequestException(string message) : base(message) { }

        /// <summary>
        /// Joins the messages with ", ". For ["a","b"] the message is "a, b".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BadRequestException(IEnumerable<string> messages) : base(string.Join(", ", messages))
        {
        }

        /// <summary>
        /// Flattens every model state error into one message separated by commas.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BadRequestException(ModelStateDictionary modelState) : base(string.Join(", ", modelState.Values
            .SelectMany(x => x.Errors)
            .Select(x => x.ErrorMessage)))
        {
        }
    }
}
