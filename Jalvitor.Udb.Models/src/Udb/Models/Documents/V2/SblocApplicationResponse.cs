/*
 * Carries the result of an application call: a success flag, a message, exception text and a
 * confirmation id. Exception is a string, not an exception object, so it holds only text, and
 * Success reads false until set.
 */
using System;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Models.Documents.V2 {
	public sealed class SblocApplicationResponse {
		#region Field Members

		bool _success;
		string _message;
		string _exception;
		string _confirmationId;

		#endregion



		#region Public Properties

		public bool Success { get => _success; [MethodImpl(MethodImplOptions.NoInlining)] set { _success = value; } }
		public string Message { get => _message; [MethodImpl(MethodImplOptions.NoInlining)] set { _message = value; } }
		public string Exception { get => _exception; [MethodImpl(MethodImplOptions.NoInlining)] set { _exception = value; } }
		public string ConfirmationId { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		#endregion
	}
}
