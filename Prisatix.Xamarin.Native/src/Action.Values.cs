/*
 * Each ReportValue overload logs the action's name with the value's name and value at debug level,
 * then hands the name and value on to the action's binding.
 */
using System;
using System.Runtime.CompilerServices;

namespace Prisatix.Xamarin.Native
{
	partial class Action
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ReportValue(String valueName, Int32 value)
		{
			// The log line is written before the binding call, so it appears even when the binding
			// throws.
			logger.LogDebug("Action \"" + actionName + "\" reports value " + valueName + " " + value);
			actionBinding.ReportValue(valueName, value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ReportValue(String valueName, Double value)
		{
			logger.LogDebug("Action \"" + actionName + "\" reports value " + valueName + " " + value);
			actionBinding.ReportValue(valueName, value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ReportValue(String valueName, String value)
		{
			logger.LogDebug("Action \"" + actionName + "\" reports value " + valueName + " " + value);
			actionBinding.ReportValue(valueName, value);
		}
	}
}
