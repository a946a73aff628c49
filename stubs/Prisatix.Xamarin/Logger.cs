// Stands in for the app-performance agent's logger (Prisatix.Xamarin.ILogger, Logger): a platform logger
// (IOSLogger of 011) writes each formatted line; LogDebug/LogError are the names the agent's portable layer (027) uses.
using System;
using Prisatix.Xamarin.Abstraction.Logging;

namespace Prisatix.Xamarin
{
	public interface ILogger
	{
		void Debug(String message);

		void Error(String message);
	}

	public abstract class Logger : ILogger
	{
		public void Debug(String message) => LogLine(Format(LogLevel.Debug, message));

		public void Error(String message) => LogLine(Format(LogLevel.Error, message));

		/// <summary>
		/// Writes one finished line where the platform keeps its log.
		/// </summary>
		protected abstract void LogLine(String message);

		static String Format(LogLevel level, String message) => "[Prisatix] " + level.ToString().ToUpperInvariant() + ": " + message;
	}

	public static class LoggerExtensions
	{
		public static void LogDebug(this ILogger logger, String message) => logger.Debug(message);

		public static void LogError(this ILogger logger, String message) => logger.Error(message);
	}
}
