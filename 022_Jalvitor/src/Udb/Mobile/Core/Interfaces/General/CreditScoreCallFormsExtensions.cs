using System;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>
    /// The forms in which the credit score enrolment screens call the navigation and command
    /// services: the key of the page on show, and commands over plain and typed handlers.
    /// </summary>
    public static class CreditScoreCallFormsExtensions
    {
        extension(INavigationService navigationService)
        {
            /// <summary>
            /// The key (PageKeys) of the page on show: each key is its page's name; null before
            /// any page is shown.
            /// </summary>
            public string CurrentPageKey => navigationService.CurrentPage?.GetType().Name;
        }

        public static System.Windows.Input.ICommand GetCommand(this ICommandManager commandManager, Action execute)
            => commandManager.CreateCommand(_ => execute());

        public static System.Windows.Input.ICommand GetCommand<T>(this ICommandManager commandManager, Func<T, Task> execute)
            => commandManager.CreateCommand(execute);

        /// <summary>
        /// The date converted through the given culture (DateTime's own IConvertible form).
        /// </summary>
        public static DateTime ToDateTime(this DateTime dateTime, IFormatProvider provider)
            => ((IConvertible)dateTime).ToDateTime(provider);
    }
}
