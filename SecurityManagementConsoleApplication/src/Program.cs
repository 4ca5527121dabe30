/*
 * Builds a console view, passes it to its presenter, initialises the presenter and then refreshes
 * the view once to print the secured method list.
 */
using SecuredLibrary.Controlers.Interfaces;
using SecuredLibrary.Controlers;
using SecuredLibrary.Controlers.ViewInterfaces;
using SecurityManagementConsoleApplication.Views;
using SecuredLibrary.BusinessObjects;

namespace SecurityManagementConsoleApplication
{
    class Program
    {
        static void Main(string[] args)
        {
            
            // Passive MVP          
            IDisplayAllObjectsToSecureView viewOnlySecurety = new DisplayAllObjectsToSecureView();
            IDisplayAllObjectsToSecurePresenter presenterDisplayAllObjectsToSecure = new DisplayAllObjectsToSecurePresenter(viewOnlySecurety);
            presenterDisplayAllObjectsToSecure.InitView();

            // Main never sets the view's Presenter itself, but Refresh dereferences it, so it must
            // be assigned by now.
            viewOnlySecurety.Refresh();
            
        }
    }
}
