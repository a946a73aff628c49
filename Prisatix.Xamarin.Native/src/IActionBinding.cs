/*
 * Declares the platform operations of one action: opening a child action, checking whether it is
 * open, request tagging, closing or cancelling, and reporting errors, events and values.
 */
using System;
using System.Runtime.CompilerServices;

namespace Prisatix.Xamarin.Native
{
	public interface IActionBinding
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		IActionBinding EnterAction(String actionName);

		[MethodImpl(MethodImplOptions.NoInlining)]
		Boolean IsActionOpen();

		[MethodImpl(MethodImplOptions.NoInlining)]
		String GetRequestTag(String url);

		[MethodImpl(MethodImplOptions.NoInlining)]
		String GetRequestTagHeader();

		[MethodImpl(MethodImplOptions.NoInlining)]
		void LeaveAction();

		[MethodImpl(MethodImplOptions.NoInlining)]
		void Cancel();

		[MethodImpl(MethodImplOptions.NoInlining)]
		void ReportError(String errorName, Int32 errorCode);

		[MethodImpl(MethodImplOptions.NoInlining)]
		void ReportEvent(String eventName);

		[MethodImpl(MethodImplOptions.NoInlining)]
		void ReportValue(String valueName, Int32 value);

		/// <summary>
		/// ReportValue has overloads for integer, floating-point and text values, each named by
		/// valueName.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		void ReportValue(String valueName, Double value);

		[MethodImpl(MethodImplOptions.NoInlining)]
		void ReportValue(String valueName, String value);
	}
}
