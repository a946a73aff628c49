using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Jalvitor.Udb.Models.Enrollment.Application;

namespace Jalvitor.Udb.Mobile.Models.Enrollment
{
    /// <summary>The enrollment's data the edit screens hand on: the selected product, the deposit products and the questionnaire's answers.</summary>
    public sealed class EnrollmentDataGlobalModel
    {
        public Guid? SelectedDetailProductId { get; set; }
        public DetailProduct SelectedDetailProduct { get; set; }
        public ObservableCollection<ConsumerDepositProduct> ConsumerDepositProductList { get; set; }
        public List<ApplicationQuestionnaireDetail> ApplicationQuestionnaireDetails { get; set; } = new List<ApplicationQuestionnaireDetail>();
        public bool IsOfacAddedDebitCard { get; set; }
    }

    /// <summary>An answer of the application's questionnaire.</summary>
    public sealed class ApplicationQuestionnaireDetail
    {
        public DebitCardOrderType? SelectedOption { get; set; }
    }

    /// <summary>What a debit card order asks for.</summary>
    public enum DebitCardOrderType
    {
        DebitToChecking,
        DebitToCheckingAndVerifyIdentity
    }

    /// <summary>A product's debit card orders.</summary>
    public sealed class DebitCardOrders
    {
        public List<DetailProduct> DebitCardOrderList { get; set; } = new List<DetailProduct>();
    }

    /// <summary>The edit debit card screen's choices (joint card, another ATM card), texts of the store.</summary>
    public sealed class EditDebitActionSheetContent
    {
        public List<ActionSheetOption> InitialPasses { get; } = new List<ActionSheetOption>
        {
            new ActionSheetOption { Id = Jalvitor.Udb.Mobile.Core.Constants.ResourceLoader.GetString("EditDebitActionSheet_OrderJointCard") },
            new ActionSheetOption { Id = Jalvitor.Udb.Mobile.Core.Constants.ResourceLoader.GetString("EditDebitActionSheet_OrderAtmCard") }
        };
    }

    public sealed class ActionSheetOption
    {
        public string Id { get; set; }
    }
}
