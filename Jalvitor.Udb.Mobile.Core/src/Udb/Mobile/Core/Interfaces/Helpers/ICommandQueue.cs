/*
 * Declares a single operation that adds a command model to a queue, typed by a data model and the
 * model it holds.
 */
using Jalvitor.Elrilia.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    public interface ICommandQueue
    {
        void AddItem<TDataModel, TModel>(ExecuteCommandModel<TDataModel, TModel> element) where TDataModel : IDataModel<TModel>;
    }
}
