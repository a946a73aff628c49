/*
 * Closes the modal page on top in one of two ways: a plain pop through the navigation service, or
 * a pop that first asks the user through the dialog service and goes ahead only when the yes
 * option is chosen.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;

namespace Jalvitor.Udb.Mobile.Utilities.Helpers
{
    /// <summary>
    /// What leaving a page stacked over the verticals does (the intercepts set it as they open).
    /// </summary>
    public partial class VerticalsHelpers
    {
        public List<string> DetectedVerticals { get; } = new List<string>();

        public Func<Task> OnPopNavigation { get; set; }

        public Task HandleOnRemoveVerticalDelegate() => AppContainer.Instance.Resolve<INavigationService>().PopModalAsync();

        public async Task HandleOnRemoveVerticalDelegateWithWarningPopup()
        {
            // When the dialog returns false, the modal stays open and nothing else runs.
            if (await AppContainer.Instance.Resolve<IDialogService>().AskForOption(Resources.TextResources.RecipientsLeaveOperationTitle, Resources.TextResources.RecipientsLeaveOperationDescription,
                    Resources.TextResources.RecipientsLeaveOperationYesOption, Resources.TextResources.RecipientsLeaveOperationNoOption))
                await HandleOnRemoveVerticalDelegate();
        }
    }
}
