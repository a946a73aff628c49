/*
 * Neither attribute ever rejects a value, since both return ValidationResult.Success. Run against
 * an UdbUpdateNicknameRequest, UpdNickObjValidationAttribute drops a fixed list of account field
 * names from that request's audit when the request has no Account or its Account number is not
 * among UserAccounts. The ignores go into AuditablePropertyAttribute's per-flow set, so they
 * affect only later IsPropertyIgnored checks in the same request flow.
 */
using Jalvitor.Udb.Models.Accounts;
using System.ComponentModel.DataAnnotations;

namespace Jalvitor.Udb.Models.Attributes
{
    [System.AttributeUsage(System.AttributeTargets.Property)]
    public sealed class UpdNickObjValidationAttribute : ValidationAttribute
    {
        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            // The names are matched ordinally, so each entry must keep the exact casing of the
            // property it hides, lowercase first letter included.
            var accountPropeties = new string[]{
                "AccountNickname",
                "SpectrumAccountKeyId",
                "SpectrumRelationship",
                "AccountNo",
                "ProdCat",
                "ShareId",
                "OwnerAccntNo",
                "AccountNumber",
                "AccountStatus",
                "AccountTypes",
                "AlertNickname",
                "BillPayAlert",
                "CombinedStmt",
                "DepAgree",
                "SubscribeEServices",
                "SvcName",
                "HasImage",
                "ImgsBackOnly",
                "imgsFrontOnly"
            };
            // Objects of any other type get no ignores and still pass.
            if (validationContext.ObjectInstance is UdbUpdateNicknameRequest validationObject)
            {
                // Example: Account number 42 with UserAccounts holding only 7 and 9 finds no
                // match, so all 19 names are ignored, while a match ignores nothing.
                if (validationObject.Account is object && !validationObject.UserAccounts.Exists(x => x.AccountNumber == validationObject.Account.AccountNumber))
                {
                    foreach (var accountProp in accountPropeties)
                    {
                        AuditablePropertyAttribute.ApplyPropertyIgnore(accountProp);                        
                    }
                }
                else if (validationObject.Account is null)
                {
                    foreach (var accountProp in accountPropeties)
                    {
                        AuditablePropertyAttribute.ApplyPropertyIgnore(accountProp);
                    }
                }
            }
            ValidationResult result = ValidationResult.Success;
            return result;
        }
    }
    /// <summary>
    /// Performs no check and passes every value.
    /// </summary>
    public sealed class ValidateHostAttribute : ValidationAttribute
    {
        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            ValidationResult result = ValidationResult.Success;
            return result;
        }
    }
}
