/*
 * Holds the bindable state of one card in a list. It covers a header, an info line that can also
 * be given as formatted text, a function label and a status with its image and color. It also
 * holds an icon with background and tint colors, a bar color and a card type, plus spoken
 * descriptions and automation ids for the texts. Every setter goes through SetProperty, so
 * PropertyChanged is raised only for values that really change. The header carries its own command
 * and the parameter paired with it.
 */
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.Core.Models.Observable;

public sealed class ListCardObservableModel : ObservableObject
{
    #region -- Private Fields --

    private bool _isLoading;
    private string _header;
    private string _info;
    /// <summary>
    /// Kept apart from the plain Info text; the class neither fills one from the other nor clears
    /// one when the other is set.
    /// </summary>
    private FormattedString _formattedInfo;
    private string _function;
    private string _status;
    private string _iconSource;
    /// <summary>
    /// Color is a struct, so a card never given these colors holds the default Color value rather
    /// than null.
    /// </summary>
    private Color _iconBackgroundColor;
    private Color _iconTintColor;
    private string _statusImageSource;
    private Color _statusColor;
    private Color _barColor;
    private ListCardType _type;
    private string _headerADADescription;
    private string _infoADADescription;
    private string _functionADADescription;
    private string headerAutomationId;
    private string infoAutomationId;
    private string functionAutomationId;
    private string statusAutomationId;
    /// <summary>
    /// HeaderCommand and HeaderCommandParameter are stored apart and each raises its own
    /// notification. A view bound to both can therefore see the new command before the new
    /// parameter when both change.
    /// </summary>
    private ICommand _headerCommand;
    private object _headerCommandParameter;
    #endregion

    #region -- Public Properties --
    public bool IsLoading { get => _isLoading; set => SetProperty(ref _isLoading, value); }
    public string Header { get => _header; set => SetProperty(ref _header, value); }
    public string Info { get => _info; set => SetProperty(ref _info, value); }
    public FormattedString FormattedInfo { set => SetProperty(ref _formattedInfo, value); }
    public string Function { get => _function; set => SetProperty(ref _function, value); }
    public string Status { get => _status; set => SetProperty(ref _status, value); }
    public string IconSource { get => _iconSource; set => SetProperty(ref _iconSource, value); }
    public Color IconBackgroundColor { set => SetProperty(ref _iconBackgroundColor, value); }
    public Color IconTintColor { set => SetProperty(ref _iconTintColor, value); }
    public string StatusImageSource { set => SetProperty(ref _statusImageSource, value); }
    public Color StatusColor { get => _statusColor; set => SetProperty(ref _statusColor, value); }
    public Color BarColor { set => SetProperty(ref _barColor, value); }
    public ListCardType Type { get => _type; set => SetProperty(ref _type, value); }
    public string HeaderADADescription { get => _headerADADescription; set => SetProperty(ref _headerADADescription, value); }
    public string InfoADADescription { set => SetProperty(ref _infoADADescription, value); }
    public string FunctionADADescription { set => SetProperty(ref _functionADADescription, value); }
    public string HeaderAutomationId { get => headerAutomationId; set => SetProperty(ref headerAutomationId, value); }
    public string InfoAutomationId { get => infoAutomationId; set => SetProperty(ref infoAutomationId, value); }
    public string FunctionAutomationId { get => functionAutomationId; set => SetProperty(ref functionAutomationId, value); }
    public string StatusAutomationId { get => statusAutomationId; set => SetProperty(ref statusAutomationId, value); }
    public ICommand HeaderCommand { get => _headerCommand; set => SetProperty(ref _headerCommand, value); }
    public object HeaderCommandParameter { get => _headerCommandParameter; set => SetProperty(ref _headerCommandParameter, value); }
    #endregion
}
