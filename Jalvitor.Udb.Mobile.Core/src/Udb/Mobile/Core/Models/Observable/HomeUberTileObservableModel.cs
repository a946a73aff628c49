/*
 * Holds the display state of a home screen summary tile: header icon and text, an alert
 * collection, an image path, a tile type, and up to four numbered slots of title, summary and
 * value text with an alert level. Each property writes its backing field through the base class's
 * SetProperty, so a bound view learns of a change through that one path. The slots are not
 * uniform: the first lacks a summary value, the second and third carry the full set, and the
 * fourth has only title and summary texts.
 */
using System.Collections.ObjectModel;

namespace Jalvitor.Udb.Mobile.Core.Models.Observable;

/// <summary>
/// Home screen summary tile. Each setter raises a change notification only when the new value
/// differs from the stored one.
/// </summary>
public sealed class HomeUberTileObservableModel : UberTileItemObservableModel
{
    #region -- Private Fields --

    /// <summary>
    /// Of the header members, only Icon, Title and Description have getters.
    /// </summary>
    private string _icon;
    private string _navigationCommandParameter;
    /// <summary>
    /// Both visibility flags start false until a setter assigns them.
    /// </summary>
    private bool _isAccountViewCellVisible;
    private bool _isEmptyAmountVisible;
    private string _title;
    private string _description;
    /// <summary>
    /// Holds whatever collection instance is assigned. Replacing the instance notifies, while
    /// adding or removing items goes through the collection's own events.
    /// </summary>
    private ObservableCollection<MessagingAlertModel> _messagingAlertModels;
    private string _imagePath;
    /// <summary>
    /// Until assigned, the tile type and each slot's alert level hold their enum's default (zero)
    /// value.
    /// </summary>
    private HomeUberTileType _homeUberTileType;
    /// <summary>
    /// Slot one has title, summary text, value and alert level, but no summary value field, unlike
    /// slots two and three.
    /// </summary>
    private string _tile1Title;
    private string _tile1SummaryText;
    private string _tile1Value;
    private AlertNotificationType _tile1Notification;
    private string _tile2Title;
    private string _tile2SummaryValue;
    private string _tile2SummaryText;
    private string _tile2Value;
    private AlertNotificationType _tile2Notification;
    private string _tile3Title;
    private string _tile3SummaryValue;
    private string _tile3SummaryText;
    private string _tile3Value;
    private AlertNotificationType _tile3Notification;
    /// <summary>
    /// Slot four stops at title, summary value and summary text, with no value or alert level.
    /// </summary>
    private string _tile4Title;
    private string _tile4SummaryValue;
    private string _tile4SummaryText;
    #endregion

    #region -- Public Properties --
    public string Icon { get => _icon; set => SetProperty(ref _icon, value); }
    /// <summary>
    /// Setter-only, as are the next two and MessagingAlertModels: they can be assigned but not read
    /// back through the property.
    /// </summary>
    public string NavigationCommandParameter { set => SetProperty(ref _navigationCommandParameter, value); }
    public bool IsAccountViewCellVisible { set => SetProperty(ref _isAccountViewCellVisible, value); }
    public bool IsEmptyAmountVisible { set => SetProperty(ref _isEmptyAmountVisible, value); }
    public string Title { get => _title; set => SetProperty(ref _title, value); }
    public string Description { get => _description; set => SetProperty(ref _description, value); }
    public ObservableCollection<MessagingAlertModel> MessagingAlertModels { set => SetProperty(ref _messagingAlertModels, value); }

    #endregion
    #region -- Tiles --
    /// <summary>
    /// The image path is stored apart from Icon, and setting either leaves the other unchanged.
    /// </summary>
    public string ImagePath { get => _imagePath; set => SetProperty(ref _imagePath, value); }
    public HomeUberTileType HomeUberTileType { get => _homeUberTileType; set => SetProperty(ref _homeUberTileType, value); }
    public string Tile1Title { get => _tile1Title; set => SetProperty(ref _tile1Title, value); }
    public string Tile1SummaryText { get => _tile1SummaryText; set => SetProperty(ref _tile1SummaryText, value); }
    /// <summary>
    /// Values are stored as strings, so the caller formats any number before assigning it.
    /// </summary>
    public string Tile1Value { get => _tile1Value; set => SetProperty(ref _tile1Value, value); }
    public AlertNotificationType Tile1Notification { get => _tile1Notification; set => SetProperty(ref _tile1Notification, value); }
    public string Tile2Title { get => _tile2Title; set => SetProperty(ref _tile2Title, value); }
    public string Tile2SummaryValue { get => _tile2SummaryValue; set => SetProperty(ref _tile2SummaryValue, value); }
    public string Tile2SummaryText { get => _tile2SummaryText; set => SetProperty(ref _tile2SummaryText, value); }
    public string Tile2Value { get => _tile2Value; set => SetProperty(ref _tile2Value, value); }
    public AlertNotificationType Tile2Notification { get => _tile2Notification; set => SetProperty(ref _tile2Notification, value); }
    public string Tile3Title { get => _tile3Title; set => SetProperty(ref _tile3Title, value); }
    public string Tile3SummaryValue { get => _tile3SummaryValue; set => SetProperty(ref _tile3SummaryValue, value); }
    public string Tile3SummaryText { get => _tile3SummaryText; set => SetProperty(ref _tile3SummaryText, value); }
    public string Tile3Value { get => _tile3Value; set => SetProperty(ref _tile3Value, value); }
    public AlertNotificationType Tile3Notification { get => _tile3Notification; set => SetProperty(ref _tile3Notification, value); }
    public string Tile4Title { get => _tile4Title; set => SetProperty(ref _tile4Title, value); }
    public string Tile4SummaryValue { get => _tile4SummaryValue; set => SetProperty(ref _tile4SummaryValue, value); }
    public string Tile4SummaryText { get => _tile4SummaryText; set => SetProperty(ref _tile4SummaryText, value); }
    #endregion
}
