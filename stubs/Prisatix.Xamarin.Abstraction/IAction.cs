// Stands in for the app-performance agent's action contracts (Prisatix.Xamarin.Abstraction): a timed user action
// that reports values and is left or cancelled, and the root action the agent opens by name.
using System;

namespace Prisatix.Xamarin.Abstraction
{
	public interface IAction
	{
		void LeaveAction();

		void Cancel();

		void ReportValue(String valueName, Int32 value);

		void ReportValue(String valueName, Double value);

		void ReportValue(String valueName, String value);
	}

	/// <summary>
	/// An action opened directly on the agent (not as a child of another action); the agent closes every open one
	/// when the visit ends.
	/// </summary>
	public interface IRootAction : IAction
	{
	}
}
