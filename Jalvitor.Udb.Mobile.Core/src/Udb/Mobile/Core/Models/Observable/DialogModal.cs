using System;

namespace Jalvitor.Udb.Mobile.Core.Models.Observable
{
    /// <summary>
    /// A notice for IDialogService.DialogModal: its icon, title and description, and the action
    /// offered with what a tap on it runs.
    /// </summary>
    public sealed class DialogModal
    {
        public string Icon { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string LeftAction { get; set; }
        public Action<object> LeftClick { get; set; }
    }
}
