/*
 * Holds an icon, a title and a description, with an automation id for each text, as plain fields.
 * It raises no change notifications, so a bound view sees only the values present when it binds.
 */
namespace Jalvitor.Udb.Mobile.Core.Models.Observable;

public sealed class IconTitleAndDescriptionModel
{
    #region -- Private Fields --
    private string _icon;
    private string _title;
    private string _titleAutomationID;
    private string _description;
    private string _descriptionAutomationID;
    #endregion
    #region -- Public Properties --
    public string Icon { get => _icon; set => _icon = value; }
    public string Title { get => _title; set => _title = value; }
    public string TitleAutomationID { get => _titleAutomationID; set => _titleAutomationID = value; }
    public string Description { get => _description; set => _description = value; }
    public string DescriptionAutomationID { set => _descriptionAutomationID = value; }
    #endregion
}
