using Jalvitor.Udb.Models.Alerts.Enums;
using Xamarin.CommunityToolkit.ObjectModel;

namespace Jalvitor.Udb.Mobile.Core.Models.Alerts;

/// <summary>
/// One alert type choice in the type filter, with its title and icon.
/// </summary>
public sealed class AlertsTypeFilterModel : ObservableObject
{
    #region Public Constructors

    /// <summary>
    /// This construct the alert type filter model for alerts screen
    /// </summary>
    public AlertsTypeFilterModel(UdbAlertType alertType, string title, string iconSource, bool isSelected = false)
    {
        Title = title;
        IconSource = iconSource;
        AlertType = alertType.ToString();
        IsSelected = isSelected;
    }

    #endregion Public Constructors

    #region Private Members

    private bool _isSelected;

    #endregion Private Members

    #region Public Properties

    public string Title { get; set; }

    public string IconSource { get; set; }

    /// <summary>
    /// Typed value used to filter the alerts; Title and IconSource only serve display.
    /// </summary>
    public string AlertType { get; set; }

    /// <summary>
    /// The types filter names the kind's code, its name shown and whether the row is the last.
    /// </summary>
    public AlertsTypeFilterModel()
    {
    }

    public string AlertTypeDesc { get => Title; set => Title = value; }

    public bool IsLastItemFlag { get; set; }

    /// <summary>
    /// This defines whether the item is selected
    /// </summary>
    public bool IsSelected
    {
        // Bindable, so ticking a type updates the checkbox right away.
        get => _isSelected;
        set => SetProperty(ref _isSelected, value);
    }


    #endregion Public Properties
}
