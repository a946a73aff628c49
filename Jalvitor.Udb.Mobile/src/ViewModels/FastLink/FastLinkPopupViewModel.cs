using Jalvitor.Identity.Client.Enums;
using Jalvitor.Udb.Mobile.Core.ViewModels;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>The bank linking's popup: the mode it was opened in (its loading indicator while a bank is linked).</summary>
    public sealed class FastLinkPopupViewModel : BaseViewModel
    {
        OperationModes _mode;
        public OperationModes Mode { get => _mode; set => SetProperty(ref _mode, value); }
        public bool IsLoadingIndicatorMode => _mode == OperationModes.LoadingIndicatorMode;

        public override void OnNavigating<TParam>(TParam parameter)
        {
            if (parameter is OperationModes mode)
            {
                Mode = mode;
                OnPropertyChanged(nameof(IsLoadingIndicatorMode));
            }
        }
    }
}
