namespace Jalvitor.Udb.Client.Services.IBaseClient
{
    /// <summary>
    /// The common data categories of the enrollment API's address data; a category's value is the
    /// id its route takes (the zip code lookup is named instead).
    /// </summary>
    public enum AddressDataCategoryType
    {
        Country = 1,
        State = 2,
        Occupation = 3,
        ZipCode = 4
    }
}
