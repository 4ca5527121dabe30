/*
 * Console view holding a list of method-name strings, a presenter and a user. Its Refresh asks the
 * presenter to refresh first, then prints a heading and each list entry with its zero-based index,
 * so both presenter and list must be set beforehand.
 */
using System;
using System.Collections.Generic;
using SecuredLibrary.Controlers.ViewInterfaces;
using SecuredLibrary.Controlers.Interfaces;
using SecuredLibrary.BusinessObjects;

namespace SecurityManagementConsoleApplication.Views
{
    public class DisplayAllObjectsToSecureView : IDisplayAllObjectsToSecureView
    {
        private IList<string> securedMethodList;
        private IPresenter presenter;
        private User currentUser;

        #region IDisplayAllObjectsToSecureView Members

        public IList<string> SecuredMethodList
        {
            get { return securedMethodList; }
            set { securedMethodList = value; }
        }

        #endregion

        #region IView Members

        public IPresenter Presenter
        {
            get
            {
                return presenter;
            }
            set
            {
                presenter = value;
            }
        }

        public User CurrentUser
        {
            get
            {
                return currentUser;
            }
            set
            {
                currentUser = value;
            }
        }

        public void Refresh()
        {
            // Runs before the list is read, so any list assigned during the presenter's refresh is
            // what gets printed; a null presenter throws here.
            presenter.Refresh();

            Console.WriteLine("All methods in the assembly that are marked with MethodSecuredAttribute: ");
            Console.WriteLine("");
            for (int i = 0; i < securedMethodList.Count; i++)
            {
                // Example: a two-entry list prints lines starting "0" and "1", each followed by
                // five spaces and the name.
                Console.WriteLine(i + "     " + securedMethodList[i]);
            }
            Console.WriteLine("");
            Console.WriteLine("");
            Console.WriteLine("");
        }

        #endregion
    }
}
