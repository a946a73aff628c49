using System.Windows.Input;
using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components.Sitecore;
using Xamarin.Forms;
using Xamarin.Essentials;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Core.Models.Tiles
{
    /// <summary>
    /// component sitecore fields model
    /// </summary>
    public sealed class SitecoreFields : BlogSitecoreFieldsOutput
    {
        private ICommand? goToBrowserLink;
        private ICommand? shareCommand;

        /// <summary>
        /// Commands are assigned from outside and stay null until set, so bindings to them do
        /// nothing until then. Neither setter raises change notification, so they need to be set
        /// before binding.
        /// </summary>
        public ICommand? GoToBrowserLink { get => this.goToBrowserLink; [MethodImpl(MethodImplOptions.NoInlining)] set => this.goToBrowserLink = value; }
        public ICommand? ShareCommand { get => this.shareCommand; [MethodImpl(MethodImplOptions.NoInlining)] set => this.shareCommand = value; }
        public string? ReadMoreText { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// The ADA fields hold accessibility text and the AutomationId fields hold ids for UI
        /// tests; all are optional and may be null.
        /// </summary>
        public string? ReadMoreADA { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public string? ReadMoreAutomationId { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public string? IntroductionADA { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public string? IntroductionAutomationId { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public string? TitleADA { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public string? TitleAutomationId { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public string? CategoryADA { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public string? CategoryAutomationId { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// Holds a Xamarin.Forms Image, so this model is tied to the UI layer.
        /// </summary>
        public Image? ImageForms { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
    }
}
