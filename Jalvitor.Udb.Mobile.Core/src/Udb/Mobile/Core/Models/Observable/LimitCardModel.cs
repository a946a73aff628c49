/*
 * Holds a limit card's state as bindable properties: the kind of limit, its total amount, a
 * progress bar given as a current step out of a total with its caption and spoken description, and
 * a loading flag. Each setter goes through SetProperty, which stores the value and raises
 * PropertyChanged only when it differs from the one held.
 */
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Xamarin.CommunityToolkit.ObjectModel;

 
namespace Jalvitor.Udb.Mobile.Core.Models.Observable;

public sealed class LimitCardModel : ObservableObject
{
    #region -- Private Fields --

    private bool _isLoading;
    private LimitType _limitType;
    private double _totalAmount;
    private double _totalSteps;
    private double _actualStep;
    private string _progressBarDescription;
    private string _ADADescription;
    private string  typeLimitAutomationId;
    private string limitAmountAutomationId;
    private string progressBarDescriptionAutomationId;
    #endregion
    #region -- Public Properties --
    public bool IsLoading { get => _isLoading; set => SetProperty(ref _isLoading, value); }
    public LimitType LimitType { get => _limitType; set => SetProperty(ref _limitType, value); }
    public double TotalAmount { get => _totalAmount; set => SetProperty(ref _totalAmount, value); }
    public double TotalSteps { get => _totalSteps; set => SetProperty(ref _totalSteps, value); }
    /// <summary>
    /// Nothing here keeps ActualStep within TotalSteps or TotalSteps above zero; any ratio of the
    /// two is left to the code that reads them.
    /// </summary>
    public double ActualStep { get => _actualStep; set => SetProperty(ref _actualStep, value); }
    public string ProgressBarDescription { get => _progressBarDescription; set => SetProperty(ref _progressBarDescription, value); }
    public string ADADescription { get => _ADADescription; set => SetProperty(ref _ADADescription, value); }
    public string TypeLimitAutomationId { set => SetProperty(ref typeLimitAutomationId, value); }
    public string LimitAmountAutomationId { set => SetProperty(ref limitAmountAutomationId, value); }
    public string ProgressBarDescriptionAutomationId { set => SetProperty(ref progressBarDescriptionAutomationId, value); }
    #endregion
}
