/*
 * Checks BaseDocument's data-annotation rules through the standard Validator: allowed file
 * extensions, Base64 format, and a decoded-size limit. The size limit is tested directly on
 * MaxFileSizeAttribute.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Jalvitor.Udb.Models.Enrollment.Documents;
using Xunit;

namespace UdbMobile.UnitTest
{
    public class DocumentValidationTests
    {
        private static List<ValidationResult> Validate(BaseDocument document)
        {
            var results = new List<ValidationResult>();
            // With validateAllProperties true, every property attribute runs, not only Required.
            // Failures are gathered into the list rather than thrown.
            Validator.TryValidateObject(document, new ValidationContext(document), results, validateAllProperties: true);
            return results;
        }

        [Fact]
        public void A_small_pdf_given_as_base64_is_valid()
        {
            // The upper-case ".PDF" passes, so the extension check does not depend on case.
            var document = new BaseDocument { DocumentName = "statement.PDF", Base64File = Convert.ToBase64String(new byte[] { 1, 2, 3 }) };

            Assert.Empty(Validate(document));
        }

        [Theory]
        [InlineData("setup.exe")]
        [InlineData("photo")]
        [InlineData("photo.jpg.zip")]
        public void A_file_name_without_an_allowed_extension_fails(string name)
        {
            // Assert.Single inside the predicate fails the test if a result names anything but
            // DocumentName alone.
            var results = Validate(new BaseDocument { DocumentName = name });

            Assert.Contains(results, r => Assert.Single(r.MemberNames) == nameof(BaseDocument.DocumentName));
        }

        [Fact]
        public void Text_that_is_not_base64_fails()
        {
            var results = Validate(new BaseDocument { DocumentName = "a.png", Base64File = "not base64!" });

            Assert.Contains(results, r => Assert.Single(r.MemberNames) == nameof(BaseDocument.Base64File));
        }

        [Theory]
        [InlineData(50L * 1024 * 1024, true)]
        [InlineData(50L * 1024 * 1024 + 1, false)]
        public void The_decoded_file_may_be_at_most_the_limit_in_megabytes(long bytes, bool valid)
        {
            // Base64 length for a file of this size, with its '=' padding.
            long groups = (bytes + 2) / 3;
            // Example: 50 × 1024 × 1024 = 52,428,800 bytes leaves remainder 2 when divided by 3,
            // so it gets one '='. One byte more divides evenly and gets none.
            int padding = (int)(groups * 3 - bytes);
            string base64 = new string('A', (int)(groups * 4 - padding)) + new string('=', padding);

            // The limit of 50 means 50 × 1024 × 1024 decoded bytes: exactly that passes, and one
            // byte more fails.
            Assert.Equal(valid, new MaxFileSizeAttribute(50).IsValid(base64));
        }
    }
}
