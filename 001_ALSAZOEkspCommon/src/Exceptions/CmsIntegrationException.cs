/*
 * Exception type with a message-only constructor and no other members.
 */
using System;

namespace ALSAZO.Eksp.Common.Exceptions
{
    public class CmsIntegrationException : Exception
    {
        public CmsIntegrationException(string message)
            : base(message)
        { }
    }
}
