/*
 * Checks CustomUserInformation against users held by the configured Membership and Profile
 * providers. The two static users are created once, when the class is first used, each with a
 * profile holding first and last names; the second has no last name. Lookup is tried by user name,
 * by the provider's Guid key and, through the parameterless constructor, from the principal on a
 * hand-built HttpContext. An unknown Guid must give empty strings and Guid.Empty.
 */
using System;
using System.IO;
using System.Security.Principal;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using ALSAZO.Eksp.Common.Code;
using Xunit;

namespace ALSAZO.Eksp.Tests.Common
{
    public class CustomUserInformationTests
    {
        private static readonly MembershipUser Jan = CreateUser("jan.kowalski", "Jan", "Kowalski");
        private static readonly MembershipUser Anna = CreateUser("anna", "Anna", null);

        private static MembershipUser CreateUser(string userName, string firstName, string lastName)
        {
            // Membership.CreateUser fails on a name the store already holds, so each user name
            // here can be created only once per store.
            var user = Membership.CreateUser(userName, "Haslo!2024", userName + "@example.com");
            var profile = ProfileBase.Create(userName);
            profile.SetPropertyValue("FirstName", firstName);
            // The null last name is saved as given; the test for this user expects LastName to
            // come back as an empty string.
            profile.SetPropertyValue("LastName", lastName);
            profile.Save();
            return user;
        }

        [Fact]
        public void FindsTheUserByNameByIdAndFromTheRequest()
        {
            // The parameterless constructor reads the current request's user, so a minimal
            // HttpContext carrying this principal is installed and reset to null in finally,
            // leaving no context for later tests.
            HttpContext.Current = new HttpContext(new HttpRequest(string.Empty, "http://localhost/", string.Empty), new HttpResponse(TextWriter.Null));
            HttpContext.Current.User = new GenericPrincipal(new GenericIdentity("jan.kowalski"), new string[0]);
            try
            {
                foreach (var user in new[] { new CustomUserInformation("jan.kowalski"), new CustomUserInformation((Guid)Jan.ProviderUserKey), new CustomUserInformation() })
                {
                    Assert.Equal("jan.kowalski", user.UserName);
                    Assert.Equal("jan.kowalski@example.com", user.Email);
                    Assert.Equal((Guid)Jan.ProviderUserKey, user.UserId);
                    // FullName puts the last name first, then a space, then the first name.
                    Assert.Equal("Kowalski Jan", user.FullName);
                    Assert.Equal("Jan", user.FirstName);
                    Assert.Equal("Kowalski", user.LastName);
                }
            }
            finally
            {
                HttpContext.Current = null;
            }
        }

        [Fact]
        public void FullNameIsTrimmedWhenAPartIsMissing()
        {
            var user = new CustomUserInformation(Anna.UserName);

            // With no last name the joined text is trimmed, so only the first name is left, with
            // no stray space.
            Assert.Equal("Anna", user.FullName);
            Assert.Equal(string.Empty, user.LastName);
        }

        [Fact]
        public void UnknownUserGivesEmptyValues()
        {
            // A freshly generated Guid matches no user, so every property falls back to an empty
            // value.
            var user = new CustomUserInformation(Guid.NewGuid());

            Assert.Equal(string.Empty, user.UserName);
            Assert.Equal(string.Empty, user.Email);
            Assert.Equal(string.Empty, user.FullName);
            Assert.Equal(string.Empty, user.FirstName);
            Assert.Equal(Guid.Empty, user.UserId);
        }
    }
}
