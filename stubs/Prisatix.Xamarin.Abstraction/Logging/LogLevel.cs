// Stands in for the app-performance agent's log levels (Prisatix.Xamarin.Abstraction.Logging): the level each
// line of the agent's logger is written with.
namespace Prisatix.Xamarin.Abstraction.Logging
{
	public enum LogLevel
	{
		Debug,
		Error,
	}
}
