/*
 * Carries an integer code, error message, success flag and a CreateBundleData payload that is null
 * until set.
 */
namespace Jalvitor.Udb.Mobile.Core.Models.Bundle;

public sealed class CreateBundleAPIResponse
{
    public int Code { get; set; }
    public string ErrorMessage { get; set; }
    public bool Success { get; set; }
    public CreateBundleData Data { get; set; }
}
