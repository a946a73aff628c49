/*
 * Holds what one item binds to: header and subheader texts, a date, a progress of ActualStep out
 * of TotalSteps with two descriptions, automation ids for its parts, a visibility flag, and the
 * command and parameter to run when the item is clicked.
 */
namespace Jalvitor.Udb.Mobile.Core.Models
{
    using System.Windows.Input;
    using Xamarin.CommunityToolkit.ObjectModel;

    public sealed class DateProgressActionSheetItems : ObservableObject
    {
        private string _ADADescription;

        public DateProgressActionSheetItems()
        {
        }

        public ICommand ItemClickedCommand { get; set; }

        public object ItemClickedCommandParameter { get; set; }

        public string Header { get; set; }

        public string Subheader { get; set; }

        public string Date { get; set; }

        public int TotalSteps { get; set; }

        public int ActualStep { get; set; }

        public string ProgressBarDescription { get; set; }

        public string ProgressBarOptionalDescription { get; set; }

        public string HeaderAutomationId { get; set; }

        public string SubheaderAutomationId { get; set; }

        public string LeftIconAutomationId { get; set; }

        public string ProgressBarDescriptionAutomationId { get; set; }

        public string ProgressBarOptionalDescriptionAutomationId { get; set; }

        public bool IsItemVisible { get; set; }

        /// <summary>
        /// Only ADADescription goes through SetProperty, so it alone raises PropertyChanged; the
        /// other properties are plain and a change after binding is not announced.
        /// </summary>
        public string ADADescription
        {
            get => _ADADescription;
            set => SetProperty(ref _ADADescription, value);
        }
    }
}
