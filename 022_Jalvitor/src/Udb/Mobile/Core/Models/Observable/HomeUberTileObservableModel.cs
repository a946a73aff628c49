using System.Collections.ObjectModel;

namespace Jalvitor.Udb.Mobile.Core.Models.Observable;

/// <summary>
/// Home screen summary tile. Each setter raises a change notification only when the new value
/// differs from the stored one.
/// </summary>
public sealed class HomeUberTileObservableModel : UberTileItemObservableModel
{
    #region -- Private Fields --

    private string _icon;
    private string _navigationCommandParameter;
    private bool _isAccountViewCellVisible;
    private bool _isEmptyAmountVisible;
    private string _title;
    private string _description;
    /// <summary>
    /// Holds whatever collection instance is assigned. Replacing the instance notifies, while
    /// adding or removing items goes through the collection's own events.
    /// </summary>
    private ObservableCollection<MessagingAlertModel> _messagingAlertModels;
    #endregion

    #region -- Public Properties --
    public string Icon { get => _icon; set => SetProperty(ref _icon, value); }
    public string NavigationCommandParameter { set => SetProperty(ref _navigationCommandParameter, value); }
    public bool IsAccountViewCellVisible { set => SetProperty(ref _isAccountViewCellVisible, value); }
    public bool IsEmptyAmountVisible { set => SetProperty(ref _isEmptyAmountVisible, value); }
    public string Title { get => _title; set => SetProperty(ref _title, value); }
    public string Description { get => _description; set => SetProperty(ref _description, value); }
    public ObservableCollection<MessagingAlertModel> MessagingAlertModels { set => SetProperty(ref _messagingAlertModels, value); }

    #endregion
    #region -- Tiles --
    public string ImagePath { get; set; }
    public HomeUberTileType HomeUberTileType { get; set; }
    public string Tile1Title { get; set; }
    public string Tile1SummaryText { get; set; }
    public string Tile1Value { get; set; }
    public AlertNotificationType Tile1Notification { get; set; }
    public string Tile2Title { get; set; }
    public string Tile2SummaryValue { get; set; }
    public string Tile2SummaryText { get; set; }
    public string Tile2Value { get; set; }
    public AlertNotificationType Tile2Notification { get; set; }
    public string Tile3Title { get; set; }
    public string Tile3SummaryValue { get; set; }
    public string Tile3SummaryText { get; set; }
    public string Tile3Value { get; set; }
    public AlertNotificationType Tile3Notification { get; set; }
    public string Tile4Title { get; set; }
    public string Tile4SummaryValue { get; set; }
    public string Tile4SummaryText { get; set; }
    #endregion
}
