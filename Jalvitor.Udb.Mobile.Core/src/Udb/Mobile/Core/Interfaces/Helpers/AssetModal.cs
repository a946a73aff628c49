using System;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    /// <summary>
    /// A content item shown in a modal: its template, texts, image and buttons, and what its
    /// buttons do.
    /// </summary>
    public sealed class AssetItemTemplate
    {
        public AssetItemTemplate(string templateName, string title, string description, string actionButtonTitle, string loggedInActionButtonTitle, string imageSrc, AssetItemTemplateEvents events)
        {
            TemplateName = templateName;
            Title = title;
            Description = description;
            ActionButtonTitle = actionButtonTitle;
            LoggedInActionButtonTitle = loggedInActionButtonTitle;
            ImageSrc = imageSrc;
            Events = events;
        }

        public string TemplateName { get; }
        public string Title { get; }
        public string Description { get; }
        public string ActionButtonTitle { get; }
        public string LoggedInActionButtonTitle { get; }
        public string ImageSrc { get; }
        public AssetItemTemplateEvents Events { get; }
    }

    /// <summary>
    /// The tap of an action button (given the button's title) and a change of the selection.
    /// </summary>
    public sealed class AssetItemTemplateEvents
    {
        public Func<string, Task> onTapActionButton { get; set; }
        public Action onClickChangeSelected { get; set; }
    }

    public sealed class AssetTemplateReplacementData
    {
        public AssetImage[] Icons { get; set; }
    }

    public sealed class AssetImage
    {
        public string Path { get; set; }
        public string AltText { get; set; }
        public string TemplateName { get; set; }
    }

    /// <summary>
    /// How the modal shows: its background, the keyboard offset, where its close button stands,
    /// whether a tap outside closes it, its title, its events and its own buttons.
    /// </summary>
    public sealed class AssetModalOptions
    {
        public bool HasBackground { get; set; }
        public bool HasKeyboardOffset { get; set; }
        public XButtonLoc XButtonLocation { get; set; }
        public bool CanClickOutside { get; set; }
        public string Title { get; set; }
        public AssetModalEvents AssetModalEvents { get; set; }
        public AssetModalButton[] AssetButtons { get; set; }
    }

    public sealed class AssetModalEvents
    {
        public Func<Task> onClose { get; set; }
    }

    public sealed class AssetModalButton
    {
        public string Title { get; set; }
        public string TextColor { get; set; }
        public Func<Task> OnClicked { get; set; }
    }

    public enum XButtonLoc
    {
        RightTop,
        LeftTop
    }

    /// <summary>
    /// A modal shown: removing it closes it.
    /// </summary>
    public interface IAssetModalInstance
    {
        Task RemoveAsync();
    }
}
