using System;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.Views;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed partial class ResultsViewModel
    {
        /// <summary>The query key of the kind of application the results were opened for.</summary>
        private const string APPLICATION_TYPE = nameof(APPLICATION_TYPE);

        /// <summary>
        /// The session's security as the results screen reads it: the session's token (as the
        /// inactivity timer renews it, else as the sign-in keeps it), and whether the session is
        /// signed in (its calls then go with the token).
        /// </summary>
        private static class Security
        {
            public static string CurrentToken => App.JWT ?? AppContainer.Instance.Resolve<IPreferencesService>().Token;

            public static Task<bool> AuthenticationNeededAsync() => Task.FromResult(!string.IsNullOrEmpty(CurrentToken));
        }

        /// <summary>
        /// The self-directed and managed portfolio screens a dashboard path opens, each under its
        /// page's name: a path's last segment names its page (none where no page has that name).
        /// </summary>
        private static class DashboardSDT
        {
            private static readonly Type[] Views =
            {
                typeof(SelfDirectedStartView), typeof(SelfDirectedTransferFundView), typeof(DirectedISAView), typeof(TFAView),
                typeof(MPView), typeof(MPPaperWorkView), typeof(MPDocumentRejectionView), typeof(InvestView)
            };

            public static Type GetType(string path)
            {
                var name = path?.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries).LastOrDefault();
                return Views.FirstOrDefault(view => view.Name == name);
            }
        }
    }
}
