/*
 * An empty view model type that only has a parameterless constructor and holds no state.
 */
namespace Jalvitor.Elrilia.Mobile.Core.ViewModels
{
    public sealed class NightlyProcessingDialogMessageViewModel
    {
        public NightlyProcessingDialogMessageViewModel() { }
    }
}
