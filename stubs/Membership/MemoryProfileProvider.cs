// Stand-in for the profile store (a sign-in service), which can't be had here: keeps profile
// values in memory per user name. Only reading and writing values has a body; the rest throws
// NotSupportedException.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Web.Profile;

namespace MemoryProviders
{
    public class MemoryProfileProvider : ProfileProvider
    {
        /// <summary>
        /// Values are keyed by user name alone, since ApplicationName throws, and are kept as the
        /// objects given rather than serialized; the ApplicationName of ProfileProvider exists to
        /// keep each application's profiles apart.
        /// </summary>
        private readonly Dictionary<string, Dictionary<string, object>> profiles = new Dictionary<string, Dictionary<string, object>>(StringComparer.OrdinalIgnoreCase);

        public override SettingsPropertyValueCollection GetPropertyValues(SettingsContext context, SettingsPropertyCollection collection)
        {
            Dictionary<string, object> values;
            profiles.TryGetValue((string)context["UserName"], out values);

            var result = new SettingsPropertyValueCollection();
            foreach (SettingsProperty property in collection)
            {
                var value = new SettingsPropertyValue(property);
                object stored;
                if (values != null && values.TryGetValue(property.Name, out stored))
                    value.PropertyValue = stored;
                result.Add(value);
            }
            return result;
        }

        public override void SetPropertyValues(SettingsContext context, SettingsPropertyValueCollection collection)
        {
            string userName = (string)context["UserName"];
            if (!profiles.ContainsKey(userName))
                profiles[userName] = new Dictionary<string, object>();

            foreach (SettingsPropertyValue value in collection)
                profiles[userName][value.Name] = value.PropertyValue;
        }

        public override string ApplicationName { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public override int DeleteInactiveProfiles(ProfileAuthenticationOption authenticationOption, DateTime userInactiveSinceDate) { throw new NotSupportedException(); }
        public override int DeleteProfiles(ProfileInfoCollection profiles) { throw new NotSupportedException(); }
        public override int DeleteProfiles(string[] usernames) { throw new NotSupportedException(); }
        public override ProfileInfoCollection FindInactiveProfilesByUserName(ProfileAuthenticationOption authenticationOption, string usernameToMatch, DateTime userInactiveSinceDate, int pageIndex, int pageSize, out int totalRecords) { throw new NotSupportedException(); }
        public override ProfileInfoCollection FindProfilesByUserName(ProfileAuthenticationOption authenticationOption, string usernameToMatch, int pageIndex, int pageSize, out int totalRecords) { throw new NotSupportedException(); }
        public override ProfileInfoCollection GetAllInactiveProfiles(ProfileAuthenticationOption authenticationOption, DateTime userInactiveSinceDate, int pageIndex, int pageSize, out int totalRecords) { throw new NotSupportedException(); }
        public override ProfileInfoCollection GetAllProfiles(ProfileAuthenticationOption authenticationOption, int pageIndex, int pageSize, out int totalRecords) { throw new NotSupportedException(); }
        public override int GetNumberOfInactiveProfiles(ProfileAuthenticationOption authenticationOption, DateTime userInactiveSinceDate) { throw new NotSupportedException(); }
    }
}
