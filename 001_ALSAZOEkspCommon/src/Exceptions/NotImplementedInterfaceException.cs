/*
 * Exception whose message uses the type's short Name, without its namespace; a null type throws
 * NullReferenceException before the base constructor runs.
 */
using System;

namespace ALSAZO.Eksp.Common.Exceptions
{
    public class NotImplementedInterfaceException : Exception 
    {
        public NotImplementedInterfaceException(Type interfaceType) :
            base("Object not implemented: " + interfaceType.Name)
        {}
    }
}
