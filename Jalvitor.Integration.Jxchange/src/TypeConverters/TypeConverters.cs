// The jXchange type-converter namespace that the JxInquiry EFT and service-gateway types name in
// a using directive. None of them uses a member of it: their values are plain XmlText strings.
namespace Jalvitor.Integration.Jxchange.TypeConverters
{
}
