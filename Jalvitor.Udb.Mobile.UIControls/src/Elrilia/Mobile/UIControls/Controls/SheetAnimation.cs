using System;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.UIControls.Pages;

namespace Jalvitor.Elrilia.Mobile.UIControls.Controls
{
    /// <summary>
    /// The opening and closing of a search sheet: its close command hides the sheet and closes its
    /// page, once (the search sheets close it as a row is chosen, with the reason as its tag).
    /// </summary>
    public sealed class SheetAnimation
    {
        public SheetAnimation(BaseSheetPage sheet) => CloseSheetCmd = new SheetCloseCommand(sheet);

        public SheetCloseCommand CloseSheetCmd { get; }
    }

    public sealed class SheetCloseCommand : ICommand
    {
        private readonly BaseSheetPage _sheet;
        private bool _closed;

        public SheetCloseCommand(BaseSheetPage sheet) => _sheet = sheet;

        /// <summary>Why the sheet was closed (the tag it was closed with).</summary>
        public string Reason { get; private set; }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter) => !_closed;

        public void Execute(object parameter) => Execute(parameter, null);

        public void Execute(object parameter, string reason)
        {
            if (_closed)
                return;
            _closed = true;
            Reason = reason;
            CanExecuteChanged?.Invoke(this, EventArgs.Empty);
            _sheet.CloseSheetPage();
        }
    }
}
