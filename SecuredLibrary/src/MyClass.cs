/*
 * Sample class that shows the three outcomes of a permission check against CurrentUser, which must
 * be set first because the manager reads its Id. MyMethod records false when no entry exists, and
 * MyMethodWithException throws UserNotAuthorizedException instead. MyMethodWithOutAttriubte lacks
 * MethodSecuredAttribute, so its check always throws NotValidValueException.
 */
using System;
using System.Reflection;

using SecuredLibrary.Common;
using SecuredLibrary.SecurityModel;
using SecuredLibrary.BusinessObjects;

namespace SecuredLibrary
{
	public class MyClass
	{
	    private User currentUser;
        private bool isPermited;

        public User CurrentUser
        {
            get { return currentUser; }
            set { currentUser = value; }
        }

        /// <summary>
        /// Holds the result of the last check that completed; when a check throws, the assignment
        /// is skipped and the earlier value stays.
        /// </summary>
        public bool IsPermited
        {
            get { return isPermited; }
        }


        [MethodSecured()]
        public void MyMethod()
        {
            isPermited = SecurityFactory.SecurityManager.IsPermited(MethodBase.GetCurrentMethod(),currentUser);
            Console.WriteLine("MyMethod isPermited == " + isPermited);
        }

        [MethodSecured()]
        public void MyMethodWithException()
        {
            isPermited = SecurityFactory.SecurityManager.IsPermited(MethodBase.GetCurrentMethod(), currentUser, true);
            Console.WriteLine("MyMethod isPermited == " + isPermited);
        }

        public void MyMethodWithOutAttriubte()
        {
            isPermited = SecurityFactory.SecurityManager.IsPermited(MethodBase.GetCurrentMethod(), currentUser, true);
            Console.WriteLine("MyMethod isPermited == " + isPermited);
        }
	}
}
