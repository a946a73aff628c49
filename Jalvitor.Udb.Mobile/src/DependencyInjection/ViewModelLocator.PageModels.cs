using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Services.Api.Interfaces;

namespace Jalvitor.Udb.Mobile.DependencyInjection
{
    /// <summary>
    /// The trading enrollment's pages by their key, with what each is handed; the screen pushes the
    /// model it gets (FinancialInformationViewModel.PushModalAsync/PushAsync).
    /// </summary>
    public static partial class ViewModelLocator
    {
        /// <summary>A popup with one button, which runs the action.</summary>
        public static ApplicationPageModel ResolvePageModel(ApplicationPage page, Func<Task> buttonAction)
            => ResolvePageModel(page, new List<DialogPopupButtonInfo> { new DialogPopupButtonInfo { ButtonAction = buttonAction, ButtonText = Resources.TextResources.Ok } });

        public static ApplicationPageModel ResolvePageModel(ApplicationPage page, List<DialogPopupButtonInfo> buttons)
            => new ApplicationPageModel(page) { Buttons = buttons };

        public static ApplicationPageModel ResolvePageModel(ApplicationPage page, Dictionary<string, string> parameters)
            => new ApplicationPageModel(page) { Parameters = parameters };

        public static ApplicationPageModel ResolvePageModel(ApplicationPage page, List<string> titles, string subtitle)
            => new ApplicationPageModel(page) { Titles = titles, Subtitle = subtitle };
    }
}
