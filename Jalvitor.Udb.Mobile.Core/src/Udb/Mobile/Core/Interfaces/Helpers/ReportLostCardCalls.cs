using System;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    /// <summary>
    /// A command over the parameter's awaited work that runs while its guard holds (always, with none);
    /// a failure is reported under the name (the view model's property it is kept under), as ExecuteAsyncTask reports one.
    /// </summary>
    public partial interface ICommandManager
    {
        System.Windows.Input.ICommand CreateCommand(Func<object, Task> execute, Func<bool> guard = null, string name = null)
            => new Xamarin.Forms.Command(async parameter => await ExecuteAsyncTask(() => execute(parameter) ?? Task.CompletedTask, name ?? nameof(CreateCommand)), _ => guard?.Invoke() ?? true);
    }

    /// <summary>The screen's layout asked to lay out again: its bound lists raise their changes, so there is nothing more to do.</summary>
    public partial interface ILayoutManager
    {
        void RequestLayout() { }
    }
}
