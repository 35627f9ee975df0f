/*
 * Declares a second serializable exception in Faults.Secondary, built the same way as the primary
 * one, with each constructor delegating directly to AppErrors.ApplicationFailure.
 */
using System;
using System.Runtime.Serialization;

namespace Faults.Secondary
{
    [Serializable]
    public class SecondaryFaultException : AppErrors.ApplicationFailure
    {
        /// <summary>
        /// Rebuilds the exception from serialized data by handing it to the base.
        /// </summary>
        protected SecondaryFaultException(SerializationInfo info, StreamingContext context) : base(info, context) { }
        public SecondaryFaultException() { }
        public SecondaryFaultException(string message) : base(message) { }
        public SecondaryFaultException(string message, Exception exception) : base(message, exception) { }
    }
}
