using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Model
{
    /// <summary>
    /// A dashboard control that a placeholder slot can host: a cached model (IDataModel) that the
    /// layout manager shows or hides and loads from the local cache or its service. The layout
    /// managers read a block's model back (a cache entry's model is only written).
    /// </summary>
    public interface IControlPlugin<T> : IDataModel<T>
    {
        new T Model { get; set; }
        bool Visible { get; set; }
        bool ShowIfDataIsAvailable { get; set; }
        bool ShowProgressOnLoad { get; set; }
        Dictionary<string, string> Attributes { get; }
        string CoreName { get; }
        string Identifier { get; }
        /// <summary>Asks the control to run the action named (a control that has none ignores it).</summary>
        void Update(string action) { }
        string KeyForLocalStorage { get; }
        Task LoadData();
        Task LoadData(bool forceRefreshData, string itemId, CancellationToken cancellationToken);
        Task LocalLoadData(CancellationToken cancellationToken);
    }
}
