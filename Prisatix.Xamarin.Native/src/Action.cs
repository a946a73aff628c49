/*
 * Wraps a platform action binding behind IAction, writing a debug log line that names the action
 * before it forwards each LeaveAction or Cancel call to the binding.
 */
using System;
using System.Runtime.CompilerServices;
using Prisatix.Xamarin.Abstraction;

namespace Prisatix.Xamarin.Native
{
	partial class Action : IAction
	{
		private protected readonly IActionBinding actionBinding;
		/// <summary>
		/// Used only in log text: in this class's messages and by AgentBase when it removes a root
		/// action.
		/// </summary>
		protected internal readonly String actionName;
		private protected readonly ILogger logger;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal Action(ILogger logger, IActionBinding actionBinding, String actionName)
		{
			this.logger = logger;
			this.actionBinding = actionBinding;
			this.actionName = actionName;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void LeaveAction()
		{
			logger.LogDebug("Action \"" + actionName + "\" is leaving action.");
			actionBinding.LeaveAction();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Cancel()
		{
			logger.LogDebug("Action \"" + actionName + "\" is being cancelled.");
			actionBinding.Cancel();
		}
	}
}
