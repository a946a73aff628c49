// Stands in for the app-performance agent's page interop (Prisatix.Xamarin.Interop.Interop.Pages): a page entered
// on appearing is timed as an action of its name until it is left on disappearing.
using System;
using Prisatix.Xamarin.Abstraction;

namespace Prisatix.Xamarin.Interop
{
	public static class Interop
	{
		public static class Pages
		{
			static readonly object gate = new object();
			static IRootAction current;

			/// <summary>
			/// Opens the page's action; a page still open is left first.
			/// </summary>
			public static void Enter(String pageName)
			{
				lock (gate)
				{
					current?.LeaveAction();
					current = Prisatix.EnterAction(pageName);
				}
			}

			public static void Leave()
			{
				lock (gate)
				{
					current?.LeaveAction();
					current = null;
				}
			}
		}
	}
}
