/*
 * Checks small text helpers: office view links, search-term extraction, flattened exception
 * messages, display texts for enum values and the property path taken from a lambda. Each test
 * calls a static helper or extension with fixed input and compares exact strings, so any change to
 * spacing or separators in the helpers breaks these tests.
 */
using System;
using System.Collections.Generic;
using ALSAZO.Eksp.Common.Code;
using ALSAZO.Eksp.Common.Enums;
using Xunit;

namespace ALSAZO.Eksp.Tests.Common
{
    public class TextHelpersTests
    {
        public class Company { public string Name { get; set; } }
        public class Employee { public Company Company { get; set; } public int Age { get; set; } }

        [Fact]
        public void OfficeLinkCarriesViewParametersAndAttributes()
        {
            var url = OfficeViewUrlHelper.GetUrl(OfficeViewEnum.InvoiceList,
                new Dictionary<string, string> { { "a", "1" }, { "b", "2" } }, "Faktury",
                new Dictionary<string, string> { { "class", "link" }, { "id", "f" } });

            // The view number comes first, then the parameters joined by &, then each attribute as
            // a quoted pair after the href.
            Assert.Equal("<a href=\"ekspbiuro?vid=1000&a=1&b=2\" class=\"link\" id=\"f\">Faktury</a>", url);
            // With no parameters or attributes the query still ends with &, and a space is kept
            // before the tag's closing bracket.
            Assert.Equal("<a href=\"ekspbiuro?vid=100&\" ></a>", OfficeViewUrlHelper.GetUrl(OfficeViewEnum.PaymentsList));
        }

        [Fact]
        public void SearchExpressionIsTheValueOfSearchTerm()
        {
            // Parts are split on semicolons and the first searchTerm wins; a part without = counts
            // as not found.
            Assert.Equal("abc", ExternalDataSourceHelper.GetSearchExpression("page=1;searchTerm=abc;searchTerm=x"));
            Assert.Equal(string.Empty, ExternalDataSourceHelper.GetSearchExpression("page=1;size=10"));
            Assert.Equal(string.Empty, ExternalDataSourceHelper.GetSearchExpression("searchTerm"));
        }

        [Fact]
        public void AllMessagesListTheInnerExceptionsByDepth()
        {
            var error = new Exception("outer", new Exception("inner", new Exception("innermost")));

            // Each inner exception's message goes on a new line after its depth, starting from 1;
            // the outermost message has no number.
            Assert.Equal("outer" + Environment.NewLine + "1 inner" + Environment.NewLine + "2 innermost", error.GetAllMessages());
            Assert.Equal("single", new Exception("single").GetAllMessages());
        }

        [Fact]
        public void DisplayTextsCoverKnownAndUnknownValues()
        {
            Assert.Equal("Wybrany", VirtualUserTypeValue.Get(VirtualUserType.Selected));
            // A value with no text gets a type-specific unknown text instead of an exception.
            Assert.Equal("Nieznany typ", VirtualUserTypeValue.Get((VirtualUserType)1));
            Assert.Equal("dla firmy", VirtualSelectedUserTypeValue.Get(VirtualSelectedUserType.Company));
            Assert.Equal("Nieznany typ wybranego wirtualnego użytkownika", VirtualSelectedUserTypeValue.Get((VirtualSelectedUserType)1));
            Assert.Equal("Usunięcie rekordu", ObjectModificationTypeValue.Get(ObjectModificationType.Remove));
            Assert.Equal("Nieznany typ modyfikacji", ObjectModificationTypeValue.Get((ObjectModificationType)1));
        }

        [Fact]
        public void IncludeGivesThePropertyPath()
        {
            var employees = new List<Employee>();

            Assert.Equal("Company.Name", employees.Include(e => e.Company.Name));
            // The cast to object wraps the int in a conversion node, and Include must see through
            // it to give the bare name.
            Assert.Equal("Age", employees.Include(e => (object)e.Age));
        }
    }
}
