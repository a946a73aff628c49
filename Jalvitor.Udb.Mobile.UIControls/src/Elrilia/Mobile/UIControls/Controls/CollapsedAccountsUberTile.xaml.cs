/*
 * Exposes write-only properties that copy text and automation ids straight into named children
 * created by InitializeComponent, so values can be assigned, for example from XAML attributes, but
 * never read back. Nothing here is bound; each assignment overwrites the child's current value,
 * and ProductType fills the accountType label.
 */
using System.Runtime.CompilerServices;
using Jalvitor.Elrilia.Mobile.UIControls.Converters;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Elrilia.Mobile.UIControls.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class CollapsedAccountsUberTile : Grid
    {
        #region public properties        
        /// <summary>
        /// Sets only the collapsed container's id; ExpandedContainerAutomationId below does the
        /// same for the expanded container.
        /// </summary>
        public string CollapsedContainerAutomationId
        {
            set => collapsedContainer.AutomationId = value;
        }

        public string AccountTypeAutomationId
        {
            set => accountType.AutomationId = value;
        }
        public string NumberOfAccountsAutomationId
        {
            set => numberOfAccounts.AutomationId = value;
        }

        public string TotalAmountAccountAutomationId
        {
            set => totalAmountAccount.AutomationId = value;
        }

        public string ProductType
        {
            set => accountType.Text = value;
        }

        public string NumberOfAccounts
        {
            set => numberOfAccounts.Text = value;
        }

        public string TotalAmountAccount
        {
            set => totalAmountAccount.Text = value;
        }

        public string ExpandedContainerAutomationId
        {
            set => expandedContainer.AutomationId = value;
        }
        #endregion               

        public CollapsedAccountsUberTile()
        {
            InitializeComponent();
        }
    }
}
