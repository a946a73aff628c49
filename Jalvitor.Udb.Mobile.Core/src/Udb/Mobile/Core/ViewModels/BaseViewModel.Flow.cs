using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    public partial class BaseViewModel
    {
        /// <summary>
        /// The flow the screen is part of (the frequency sheet reads it from the screen beneath it,
        /// as the move money sheet reads its page's).
        /// </summary>
        public ActionFlow FlowAction { get; set; }
    }
}
