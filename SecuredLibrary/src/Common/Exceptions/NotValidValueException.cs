using System;

namespace SecuredLibrary.Common.Exceptions
{
    /// <summary>
    /// this exception mean that some variable passed to method has not valid values
    /// or values is not valid in current context
    /// </summary>
    public class NotValidValueException : Exception
    {
        /// <summary>
        /// Raised by the security manager when a method without MethodSecuredAttribute is checked.
        /// </summary>
        public NotValidValueException()
        {

        }
        public NotValidValueException(string Message)
            : base(Message)
        {
        }
        public NotValidValueException(string Message, Exception InnerException)
            : base(Message, InnerException)
        {
        }
    }
}
