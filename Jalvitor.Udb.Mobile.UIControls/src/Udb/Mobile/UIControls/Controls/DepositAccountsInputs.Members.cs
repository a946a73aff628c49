using System;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// The deposit account input's bindable selection and its taps: the account picker opens the
    /// accounts sheet (CustomPageCommand), the header's button runs ButtonCommand.
    /// </summary>
    public sealed partial class DepositAccountsInputs
    {
        public static readonly BindableProperty AccountSelectionObjectProperty = BindableProperty.Create(nameof(AccountSelectionObject),
            typeof(Jalvitor.Elrilia.Mobile.Core.Models.AccountSelectionModel), typeof(DepositAccountsInputs), null, BindingMode.TwoWay, propertyChanged: AccountSelectionObjectPropertyChanged);

        private void OnAccountPickerTapped(object sender, EventArgs e)
        {
            if (CustomPageCommand?.CanExecute(null) ?? false)
                CustomPageCommand.Execute(null);
        }

        private void OnHeaderButtonClicked(object sender, EventArgs e)
        {
            if (ButtonCommand?.CanExecute(null) ?? false)
                ButtonCommand.Execute(null);
        }
    }
}
