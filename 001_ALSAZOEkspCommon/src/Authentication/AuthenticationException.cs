using System;

namespace ALSAZO.Eksp.Common.Authentication
{
    /// <summary>
    /// Keeps the passed exception as InnerException, with its message.
    /// </summary>
    public class AuthenticationException : Exception
    {
        public AuthenticationException(Exception exception) : base(exception.Message, exception)
        {
        }
    }
}
