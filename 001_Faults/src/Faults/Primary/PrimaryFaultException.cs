/*
 * Declares a serializable exception deriving from AppErrors.ApplicationFailure, with every
 * constructor passing its arguments straight to the base class.
 */
using System;
using System.Runtime.Serialization;

namespace Faults.Primary
{
    [Serializable]
    public class PrimaryFaultException : AppErrors.ApplicationFailure
    {
        /// <summary>
        /// Protected deserialization constructor that rebuilds the exception from serialized data
        /// through the base.
        /// </summary>
        protected PrimaryFaultException(SerializationInfo info, StreamingContext context) : base(info, context) { }
        public PrimaryFaultException() { }
        public PrimaryFaultException(string message) : base(message) { }
        public PrimaryFaultException(string message, Exception exception) : base(message, exception) { }
    }
}
