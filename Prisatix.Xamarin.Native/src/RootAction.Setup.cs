/*
 * The constructor gives the logger, binding and name to the base Action and keeps a reference to
 * the owning agent.
 */
using System;
using System.Runtime.CompilerServices;

namespace Prisatix.Xamarin.Native
{
	sealed partial class RootAction
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal RootAction(ILogger logger, IActionBinding actionBinding, String actionName, AgentBase agent)
			: base(logger, actionBinding, actionName)
		{
			this.agent = agent;
		}
	}
}
