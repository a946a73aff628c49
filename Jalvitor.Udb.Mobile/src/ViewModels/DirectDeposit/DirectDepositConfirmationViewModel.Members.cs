using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.ViewModels.DirectDeposit;

public sealed partial class DirectDepositConfirmationViewModel
{
    private string _animationSource;
    private bool _lottieAnimation;

    /// <summary>The animation the confirmation plays, and whether it has one.</summary>
    public string AnimationSource
    {
        get => _animationSource;
        set => SetProperty(ref _animationSource, value);
    }

    public bool LottieAnimation
    {
        get => _lottieAnimation;
        set => SetProperty(ref _lottieAnimation, value);
    }

    /// <summary>Goes back one page.</summary>
    private Task PopPage() => _navigationService.NavigateBackAsync();
}
