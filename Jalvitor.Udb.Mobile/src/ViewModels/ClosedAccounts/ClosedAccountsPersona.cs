using System.Collections.Generic;
using Jalvitor.Udb.Mobile.Core.Models.Observable;

namespace Jalvitor.Udb.Mobile.ViewModels.ClosedAccounts
{
    /// <summary>
    /// The customer the closed-accounts screen shows: its applicants, each with the accounts of its
    /// customer record (the page's list builders read them).
    /// </summary>
    public sealed class ClosedAccountsPersona
    {
        public ClosedAccountsApplicantDetails ApplicantDetails { get; set; } = new ClosedAccountsApplicantDetails();
    }

    public sealed class ClosedAccountsApplicantDetails
    {
        public List<ClosedAccountsApplicant> Applicants { get; set; } = new List<ClosedAccountsApplicant>();
    }

    public sealed class ClosedAccountsApplicant
    {
        public string PersonaId { get; set; }
        public ClosedAccountsCustomerRecord CustomerRecord { get; set; } = new ClosedAccountsCustomerRecord();
    }

    public sealed class ClosedAccountsCustomerRecord
    {
        public List<CustomerAccount> Accounts { get; set; } = new List<CustomerAccount>();
    }

    /// <summary>
    /// One account of a customer record: its id, name, whether it is an asset or a liability, and
    /// its product category.
    /// </summary>
    public sealed class CustomerAccount
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public ProductType ProductType { get; set; }
        public ProductCategory ProductCategory { get; set; }
    }

    public enum ProductType
    {
        Asset,
        Liability
    }

    /// <summary>
    /// The product categories the closed-accounts list builders name.
    /// </summary>
    public enum ProductCategory
    {
        Eb,
        Ll,
        Ppc,
        Cs,
        Dda,
        Lul,
        Cl,
        Cc
    }

    /// <summary>
    /// A link to one customer account, as a list row shows it.
    /// </summary>
    public sealed class UdbAccountLink
    {
        public UdbAccountLink(CustomerAccount account)
        {
            Account = account;
        }

        public CustomerAccount Account { get; }
    }

    public static class ClosedAccountsHomeExtension
    {
        /// <summary>
        /// A row for the linked account (null without one): its id and name, the categories it is
        /// shown for, the way it is drawn and, when given, the template drawing it.
        /// </summary>
        public static FullScreenListItem FullScreenListItemAccountLink(UdbAccountLink link, List<ProductCategory> categories, FullScreenListItem.DisplayType displayType, string template = null)
            => link?.Account == null ? null : new FullScreenListItem
            {
                Id = link.Account.Id,
                DisplayText = link.Account.Name,
                Info = categories,
                Data = displayType,
                Style = template
            };
    }
}
