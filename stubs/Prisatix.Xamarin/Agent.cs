// Stands in for the app-performance agent's portable timing entry (Prisatix.Xamarin.Agent.Action): a user action
// timed from Start until it is disposed, entered on the platform agent the facade holds (Prisatix.Agent; with none
// set, nothing is timed). The iOS agent of 011 bears the same name in its own assembly.
using System;
using Prisatix.Xamarin.Abstraction;

namespace Prisatix.Xamarin
{
	public static class Agent
	{
		public static class Action
		{
			public static IDisposable Start(String actionName) => new TimedAction(Prisatix.EnterAction(actionName));

			private sealed class TimedAction : IDisposable
			{
				private IRootAction _action;

				public TimedAction(IRootAction action)
				{
					_action = action;
				}

				public void Dispose()
				{
					_action?.LeaveAction();
					_action = null;
				}
			}
		}
	}
}
