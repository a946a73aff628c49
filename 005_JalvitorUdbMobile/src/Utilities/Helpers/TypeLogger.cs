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
    }

    public static class TypeLoggerExtensions
    {
        public static TypeLogger GetLogger(this Type type) => TypeLogger.For(type);
    }
}
