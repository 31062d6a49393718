/*
 * Exception type with a message-only constructor and no other members.
 */
using System;

namespace ALSAZO.Eksp.Common.Exceptions
{
    public class InvalidDeleteOperationException : Exception
    {
        public InvalidDeleteOperationException(string message) : base(message)
        { }
    }
}
