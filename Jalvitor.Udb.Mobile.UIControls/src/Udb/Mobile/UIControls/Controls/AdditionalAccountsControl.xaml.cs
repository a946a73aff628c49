/*
 * Code-behind for a grid that shows a title label and an add button with an image. Each write-only
 * property forwards its value straight to one named child element, and the image source follows
 * the grid's own IsEnabled.
 */
using System.Windows.Input;
using Xamarin.Forms.Xaml;
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Constants;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    public sealed partial class AdditionalAccountsControl : Grid
    {
        public string Title
        {
            set => lblTitle.Text = value;
        }

        public string AddButtonText
        {
            set => btnAddAdditional.Text = value;
        }

        public ICommand ButtonCommand
        {
            set => btnAddAdditional.Command = value;
        }

        public bool IsAdditionalButtonEnable
        {
            set => btnAddAdditional.IsEnabled = value;
        }

        public string TitleAutomationId
        {
            set => lblTitle.AutomationId = value;
        }

        public string TextButtonAutomationId
        {
            set => btnAddAdditional.AutomationId = value;
        }

        public string TextButtonImageAutomationId
        {
            set => imBtnAddAdditional.AutomationId = value;
        }

        public string TextButtonDescription
        {
            set => AccessibilityHelpers.SetDescription(btnAddAdditional, value);
        }

        public AdditionalAccountsControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The base call comes first, so listeners see the change before the image is swapped. The
        /// image follows only the grid's own IsEnabled. IsAdditionalButtonEnable changes the
        /// button's IsEnabled, which raises nothing here, so the image stays as it was.
        /// </summary>
        protected sealed override void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);

            if (propertyName == nameof(IsEnabled))
            {
                imBtnAddAdditional.Source = IsEnabled ? ImageAddAdditionalAccountColored : ImageAddAdditionalAccountDisabled;
            }
        }
    }
}
