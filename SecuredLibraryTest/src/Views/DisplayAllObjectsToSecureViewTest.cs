/*
 * Joins the view and presenter, captures what Refresh writes to the console, and checks that each
 * secured method appears on its own line after its id. Console.Out is swapped for a StringWriter
 * and put back in the finally block, so later tests write to the real console even if setup
 * throws.
 */
using System;
using System.IO;
using NUnit.Framework;
using SecuredLibrary.Controlers;
using SecuredLibrary.Controlers.Interfaces;
using SecuredLibrary.Controlers.ViewInterfaces;
using SecurityManagementConsoleApplication.Views;

namespace SecuredLibraryTest.Views
{
    [TestFixture]
    public class DisplayAllObjectsToSecureViewTest
    {
        #region Public

        /// <summary>
        /// Test de l'affichage des méthodes sécurisées, la vue et le présenter joints comme dans Program
        /// </summary>
        [Test]
        public void RefreshPrintsSecuredMethodsTest()
        {
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                IDisplayAllObjectsToSecureView view = new DisplayAllObjectsToSecureView();
                IDisplayAllObjectsToSecurePresenter presenter = new DisplayAllObjectsToSecurePresenter(view);
                presenter.InitView();
                view.Refresh();
            }
            finally
            {
                Console.SetOut(console);
            }
            // Each expected line is the id, five spaces, the full method name, then a newline.
            StringAssert.Contains("0     SecuredLibrary.MyClass.MyMethod" + Environment.NewLine, output.ToString());
            StringAssert.Contains("1     SecuredLibrary.MyClass.MyMethodWithException" + Environment.NewLine, output.ToString());
        }
        #endregion
    }
}
