using System;
using System.Runtime.Serialization;

namespace ALSAZO.Eksp.Common.Exceptions
{
    /// <summary>
    /// Exception used by Exchange classes
    /// </summary>
    [Serializable]
    public class ExchangeException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ExchangeException"/> class.
        /// </summary>
        public ExchangeException() : base() { }
        /// <summary>
        /// Initializes a new instance of the <see cref="ExchangeException"/> class with a specified key.
        /// </summary>
        /// <param name="key">The key of the exception.</param>
        public ExchangeException(Enum key) : base(string.Format("Pole: {0}", key.ToString())) { }
        /// <summary>
        /// Initializes a new instance of the <see cref="ExchangeException"/> class with a specified key and reference to an inner exception.
        /// </summary>
        /// <param name="key">The key of the exception.</param>
        /// <param name="inner">Reference to the inner exception.</param>
        public ExchangeException(Enum key, Exception inner) : base(string.Format("Pole: {0}, Błąd: {1}", key.ToString(), inner.Message), inner) { }

        /// <summary>
        /// When overridden in a derived class, sets the <see cref="T:System.Runtime.Serialization.SerializationInfo"/> with information about the exception.
        /// </summary>
        /// <param name="context">Information about the source or destination.</param>
        /// <param name="info">The <see cref="T:System.Runtime.Serialization.SerializationInfo"/> object.</param>
        /// <exception cref="T:System.ArgumentNullException">The <paramref name="info"/> is null. </exception>
        protected ExchangeException(SerializationInfo info, StreamingContext context)
            : base(info, context) { }
    }
} 
