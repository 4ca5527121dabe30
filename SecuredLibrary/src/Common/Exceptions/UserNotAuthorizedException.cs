using System;

namespace SecuredLibrary.Common.Exceptions
{
    /// <summary>
    /// Exception mean that user is not authorized to use method
    /// </summary>
    public class UserNotAuthorizedException : Exception
    {
        /// <summary>
        /// Thrown only when the caller asks for an exception on denied access.
        /// </summary>
        public UserNotAuthorizedException(string Message)
            : base(Message)
        {
        }
        public UserNotAuthorizedException(string Message, Exception InnerException)
            : base(Message, InnerException)
        {
        }
    }
}
