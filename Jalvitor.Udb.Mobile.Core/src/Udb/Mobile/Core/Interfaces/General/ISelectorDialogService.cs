namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public interface ISelectorDialogService
    {
        void Init();

        /// <summary>The name suffixes, in their order.</summary>
        System.Collections.Generic.IEnumerable<Jalvitor.Udb.Mobile.Core.Models.ItemPicker<object>> Load_NameSuffix_Data()
            => System.Linq.Enumerable.Select(Jalvitor.Udb.Mobile.Core.Utilities.Constants.ApplicantSuffix.Suffixes, (suffix, index) => new Jalvitor.Udb.Mobile.Core.Models.ItemPicker<object> { Name = suffix, Index = index });

        /// <summary>The ID types an applicant may verify with, as option cards titled from the text store.</summary>
        System.Collections.Generic.IEnumerable<Jalvitor.Elrilia.Mobile.Core.Models.Observable.SelectorCardObservableModel> Load_State_IDTypes_Data()
            => System.Linq.Enumerable.Select(Jalvitor.Elrilia.Mobile.Core.Models.Observable.SelectorCardObservableModel.IDTypes, (type, index) => new Jalvitor.Elrilia.Mobile.Core.Models.Observable.SelectorCardObservableModel
            {
                Header = Jalvitor.Udb.Mobile.DependencyInjection.ViewModelLocator.Resolve<Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.IResourceManager>().GetString(type),
                ObjectRef = type,
                IsVisible = true
            });

        /// <summary>
        /// Closes the selector dialog with the action the user chose.
        /// </summary>
        System.Threading.Tasks.Task ReturnDialogActionResult(Jalvitor.Udb.Mobile.Core.Models.DTOs.DialogModalPopupResult result);
    }
}
