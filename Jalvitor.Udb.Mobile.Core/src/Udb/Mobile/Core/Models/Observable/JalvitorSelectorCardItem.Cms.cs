using System.Windows.Input;
using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components;

namespace Jalvitor.Udb.Mobile.Core.Models.Observable
{
    /// <summary>
    /// A card built from a content component: the component, its texts and its select button.
    /// </summary>
    public sealed partial class JalvitorSelectorCardItem
    {
        public BaseComponentOutput CardItem { get; set; }
        public string TitleText { get => Title; set => Title = value; }
        public string HeaderText { get; set; }
        public string SubHeaderText { get; set; }
        public string BodyText { get => Description; set => Description = value; }
        public string FooterText { get; set; }
        public string SelectButtonText { get; set; }
        public ICommand ActionCommand { get; set; }
    }
}
