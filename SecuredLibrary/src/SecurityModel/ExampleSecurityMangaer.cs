/*
 * Decides whether a user may call a method by looking for a stored entry keyed by the method's
 * full name and the user's id. The two-argument overload forwards with ThrowException false, so it
 * only returns a bool. The three-argument form can throw UserNotAuthorizedException when access is
 * denied.
 */
using System.Reflection;

using SecuredLibrary.SecurityModel.Interfaces;
using SecuredLibrary.BusinessObjects;
using SecuredLibrary.Common;
using SecuredLibrary.Common.Exceptions;
using SecuredLibrary.Model.Interfaces;
using SecuredLibrary.Model;

namespace SecuredLibrary.SecurityModel
{
    public class ExampleSecurityMangaer : ISecurityManager
    {
        private IModel model;

        public ExampleSecurityMangaer()
        {
            model = ModelFactory.Model;
        }

        #region ISecurityManager Members

        /// <summary>
        /// Check the permission
        /// </summary>
        public bool IsPermited(MethodBase SecuredMethod, User CurrentUser)
        {
            return IsPermited(SecuredMethod, CurrentUser, false);
        }

        /// <summary>
        /// Check the permission
        /// </summary>
        /// <exception cref="UserNotAuthorizedException">
        ///     If user is not permited to call the method and ThrowException is true
        /// </exception>
        public bool IsPermited(MethodBase SecuredMethod, User CurrentUser, bool ThrowException)
        {
            // Checks the attribute on the method itself, not inherited ones; unmarked methods are
            // rejected before any lookup, whatever ThrowException says.
            if (SecuredMethod.GetCustomAttributes(typeof(MethodSecuredAttribute), false).Length == 0)
            {
                throw new NotValidValueException("Method: " + SecuredMethod.Name + " have to be marked with MethodSecuredAttribute");
            }

            // ReflectedType.FullName plus Name, e.g. "SecuredLibrary.MyClass.MyMethod"; overloads
            // of one method share this key.
            string method = SecuredMethod.ReflectedType.FullName + "." + SecuredMethod.Name;
            SecuredObject so = model.GetSecuredObject(method, CurrentUser.Id);

            bool result = false;
            // Any matching entry grants access; no entry means denial.
            if (so != null)
            {
                result = true;
            }

            if (ThrowException && !result)
            {
                string message = "User:" + CurrentUser.Id + " is not permited to call method: " + method;
                throw new UserNotAuthorizedException(message);
            }

            return result;
        }

        #endregion
    }
}
