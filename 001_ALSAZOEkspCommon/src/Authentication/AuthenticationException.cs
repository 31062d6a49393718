using System;

namespace ALSAZO.Eksp.Common.Authentication
{
    /// <summary>
    /// The passed exception is neither stored nor used as InnerException, and the message is the
    /// default.
    /// </summary>
    public class AuthenticationException : Exception
    {
        public AuthenticationException(Exception exception)
        {
        }
    }
}
