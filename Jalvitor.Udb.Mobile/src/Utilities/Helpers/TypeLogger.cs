using System;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;

namespace Jalvitor.Udb.Mobile
{
    /// <summary>
    /// A class's log: its errors go to the app's error service under the class's name.
    /// </summary>
    public sealed class TypeLogger
    {
        readonly Type _type;

        TypeLogger(Type type) => _type = type;

        public static TypeLogger For(Type type) => new TypeLogger(type);

        public void Error(Exception exception) => AppContainer.Instance.Resolve<IErrorService>().TrackError(exception, false, _type.Name);

        /// <summary>A message for the developer's debug output, under the type's name.</summary>
        public void LogDebugMessage(string message) => System.Diagnostics.Debug.WriteLine($"{_type.Name}: {message}");
    }

    public static class TypeLoggerExtensions
    {
        public static TypeLogger GetLogger(this Type type) => TypeLogger.For(type);
    }
}
