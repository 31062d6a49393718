using System;
using System.Web.Security;
using System.Web.Profile;
using System.Web;

namespace ALSAZO.Eksp.Common.Code
{
    /// <summary>
    /// Wrapper class to acces additional user properties information not stored in default <see cref="MembershipUser">MembershipUser</see> object. 
    /// </summary>
    public class CustomUserInformation
    {
        /// <summary>
        /// Stores user's additional properties
        /// </summary>
        private ProfileBase _profileBase;

        /// <summary>
        /// Store user login credentials
        /// </summary>
        protected MembershipUser _membershipUser;

        /// <summary>
        /// Initializes a instance of <see cref="CustomUserInformation"/> class form CurrentUser
        /// </summary>
        public CustomUserInformation()
        {
            // Needs a live HttpContext; outside a request this throws NullReferenceException. An
            // unknown user leaves both fields null.
            _membershipUser = Membership.GetUser(HttpContext.Current.User.Identity.Name);
            if (_membershipUser != null)
                _profileBase = (ProfileBase.Create(_membershipUser.UserName));
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="CustomUserInformation"/> class form UserId.
        /// </summary>
        /// <param name="userId">_User identifier.</param>
        public CustomUserInformation(Guid userId)
        {
            // Every property falls back to an empty value when no user matches this id.
            _membershipUser = Membership.GetUser(userId);
            if (_membershipUser != null)
                _profileBase = (ProfileBase.Create(_membershipUser.UserName));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomUserInformation"/> class.
        /// </summary>
        /// <param name="userName">_Name of the _User.</param>
        public CustomUserInformation(string userName)
        {
            _membershipUser = Membership.GetUser(userName);
            if (_membershipUser != null)
                _profileBase = (ProfileBase.Create(_membershipUser.UserName));
        }

        /// <summary>
        /// Gets the _user full name.
        /// </summary>
        /// <value>_Full user name following format: lastName firstName</value>
        public string FullName
        {
            // Format is "LastName FirstName"; Trim drops the space when either part is missing,
            // giving a single name or an empty string.
            get
            {
                if (_profileBase != null)
                {
                    // A profile property that is not defined makes GetPropertyValue throw, whereas
                    // a null value yields an empty string.
                    string firstName = _profileBase.GetPropertyValue("FirstName") != null ? _profileBase.GetPropertyValue("FirstName").ToString() : string.Empty;
                    string lastName = _profileBase.GetPropertyValue("LastName") != null ? _profileBase.GetPropertyValue("LastName").ToString() : string.Empty;

                    string retVal = lastName + " " + firstName;
                    return retVal.Trim();
                }
                else
                    return string.Empty;
            }
        }

        /// <summary>
        /// Gets the _user first name.
        /// </summary>
        /// <value>The _user first name.</value>
        public string FirstName
        {
            get
            {
                if (_profileBase != null)
                {
                    string firstName = _profileBase.GetPropertyValue("FirstName") != null ? _profileBase.GetPropertyValue("FirstName").ToString() : string.Empty;
                    return firstName;
                }
                else
                    return string.Empty;
            }
        }

        /// <summary>
        /// Gets the _user last name.
        /// </summary>
        /// <value>The _user last name.</value>
        public string LastName
        {
            get
            {
                if (_profileBase != null)
                {
                    string lastName = _profileBase.GetPropertyValue("LastName") != null ? _profileBase.GetPropertyValue("LastName").ToString() : string.Empty;
                    return lastName;
                }
                else
                    return string.Empty;
            }
        }

        /// <summary>
        /// Gets the _user login.
        /// </summary>
        /// <value>The _user name.</value>
        public string UserName
        {
            get
            {
                if (_membershipUser != null)
                    return _membershipUser.UserName;
                else
                    return string.Empty;
            }

        }

        /// <summary>
        /// Gets the _user email.
        /// </summary>
        /// <value>The _user email.</value>
        public string Email
        {
            get
            {
                if (_membershipUser != null)
                    return _membershipUser.Email;
                else
                    return string.Empty;
            }
        }

        /// <summary>
        /// Gets the date of last logon.
        /// </summary>
        /// <value>The last logon date.</value>
        public DateTime LastLoginDate
        {
            get
            {
                if (_membershipUser != null)
                    return _membershipUser.LastLoginDate;
                else
                    return DateTime.Now;
            }
        }

        /// <summary>
        /// Gets the _user id.
        /// </summary>
        /// <value>The _user id.</value>
        public Guid UserId
        {
            get
            {
                if (_membershipUser != null)
                {
                    Guid userId = Guid.Empty;
                    // ProviderUserKey is a Guid for the SQL provider; other key types that do not
                    // parse give Guid.Empty.
                    Guid.TryParse(_membershipUser.ProviderUserKey.ToString(), out userId);
                    return userId;
                }
                else
                    return Guid.Empty;
            }
        }
    }
}
