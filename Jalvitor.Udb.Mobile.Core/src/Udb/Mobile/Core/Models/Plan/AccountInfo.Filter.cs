namespace Jalvitor.Udb.Mobile.Core.Models.Plan
{
    /// <summary>
    /// An account entry as the accounts filter lists it: whether it is ticked, and whether its account is added.
    /// </summary>
    public partial class AccountInfo
    {
        bool _isSelect;
        string _addedAccountAType;

        public bool IsSelect { get => _isSelect; set => SetProperty(ref _isSelect, value); }
        public string AddedAccountAType { get => _addedAccountAType; set => SetProperty(ref _addedAccountAType, value); }
    }
}
