/*
 * Leaving first drops this action from the agent's open list, and re-listing IAction maps
 * interface calls to this method.
 */
using System.Runtime.CompilerServices;
using Prisatix.Xamarin.Abstraction;

namespace Prisatix.Xamarin.Native
{
	sealed partial class RootAction : Action, IRootAction, IAction
	{
		private readonly AgentBase agent;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public new void LeaveAction()
		{
			agent.RemoveOpenAction(this);
			base.LeaveAction();
		}
	}
}
