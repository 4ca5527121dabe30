using System.Reflection;

using SecuredLibrary.BusinessObjects;
using SecuredLibrary.Common.Exceptions;

namespace SecuredLibrary.SecurityModel.Interfaces
{
    /// <summary>
    /// Interface of the security manager
    /// </summary>
    public interface ISecurityManager
    {
        /// <summary>
        /// Check the permission
        /// </summary>
        bool IsPermited(MethodBase SecuredMethod, User CurrentUser);

        /// <summary>
        /// Check the permission
        /// </summary>
        /// <exception cref="UserNotAuthorizedException">
        ///     If user is not permited to call the method and ThrowException is true
        /// </exception>
        bool IsPermited(MethodBase SecuredMethod, User CurrentUser, bool ThrowException);
    }
}
