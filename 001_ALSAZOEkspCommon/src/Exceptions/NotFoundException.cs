/*
 * Message-only exception with one subclass, so a catch for NotFoundException also catches
 * NotFoundActionResultException.
 */
using System;

namespace ALSAZO.Eksp.Common.Exceptions
{
    public class NotFoundException : Exception 
    {
        public NotFoundException(string message) :base(message)
        {}
    }

    public class NotFoundActionResultException : NotFoundException
    {
        public NotFoundActionResultException(string message) : base(message) { }
    }
}
