/*
 * Lists document kinds; the EnumMember values "taxform" and "statement" are what data-contract
 * serialization writes and reads.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Jalvitor.Udb.Models.Documents
{
  public enum DocumentType
  {
    [Description("TaxForm")]
    [EnumMember(Value = "taxform")]
    TaxForm,

    [Description("Statement")]
    [EnumMember(Value = "statement")]
    Statement
  }
}
