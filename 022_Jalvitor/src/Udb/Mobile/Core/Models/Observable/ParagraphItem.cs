namespace Jalvitor.Udb.Mobile.Core.Models.Observable;

/// <summary>
/// Text block holding a title, subtitle and description, with plain field assignment and no
/// notification.
/// </summary>
public sealed class ParagraphItem
{
    #region -- Private Fields --
    private string _title;
    private string _subTitle;
    private string _description;
    #endregion
    #region -- Public Properties --
    public string Title { set => _title = value; }
    public string SubTitle { set => _subTitle = value; }
    public string Description { set => _description = value; }
    #endregion
}
