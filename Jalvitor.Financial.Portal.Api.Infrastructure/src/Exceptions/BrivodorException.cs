    using System;
    using System.Runtime.CompilerServices;

    namespace Jalvitor.Financial.Portal.Api.Infrastructure.Exceptions
    {
        /// <summary>
        /// Error from an external system. ErrorWrapperMiddleware turns it into a 500 that includes
        /// the code and message.
        /// </summary>
        public sealed class BrivodorException : Exception
        {
            private int _errorCode;
            private string _errorMessage;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public BrivodorException(int subsystem, string component, string messageNumber)
            {
                // The subsystem number is stored as the error code.
                ErrorCode = subsystem;
                ErrorMessage = $"ONLINE SUBSYSTEM '{subsystem}', COMPONENT '{component}', MESSAGE NUMBER: '{messageNumber}'" +
                   $": Goto MENU→4→2→4→3→3, Scan “Event Log” to obtain the specific VISA error message.";
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public BrivodorException(int errorCode, string message)
            {
                ErrorCode = errorCode;
                ErrorMessage = message;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public BrivodorException(string message)
            {
                // ErrorCode stays 0 with this constructor.
                ErrorMessage = message;
            }

            /// <summary>
            /// base.Message is never set, so Exception.Message shows the default text, not
            /// ErrorMessage.
            /// </summary>
            public int ErrorCode { get => _errorCode; [MethodImpl(MethodImplOptions.NoInlining)] set => _errorCode = value; }
            public string ErrorMessage { get => _errorMessage; [MethodImpl(MethodImplOptions.NoInlining)] set => _errorMessage = value; }
        }
    }
