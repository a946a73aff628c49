/*
 * Holds a title, a subtitle and a description for one paragraph of text, as plain fields that
 * raise no change notifications.
 */
namespace Jalvitor.Udb.Mobile.Core.Models.Observable;

public sealed class ParagraphItem
{
    #region -- Private Fields --
    private string _title;
    private string _subTitle;
    private string _description;
    #endregion
    #region -- Public Properties --
    public string Title { get => _title; set => _title = value; }
    public string SubTitle { get => _subTitle; set => _subTitle = value; }
    public string Description { get => _description; set => _description = value; }
    #endregion
}
