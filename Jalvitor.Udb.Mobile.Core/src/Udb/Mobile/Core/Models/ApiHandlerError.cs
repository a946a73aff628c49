/*
 * Carries one failure from an API handler as two settable values, the exception caught and a
 * string code, so callers can pass both as a single object; both stay null until assigned.
 */
using System;
namespace Jalvitor.Udb.Mobile.Core.Models
{
    public sealed class ApiHandlerError
    {
        System.Exception _exception;
        public System.Exception Exception { get => _exception; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _exception = value; } }

        string _code;
        public string Code { get => _code; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _code = value; } }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ApiHandlerError()
        {

        }
    }
}
