using NUnit;
using NUnit.Framework;
using SecuredLibrary;
using SecuredLibrary.BusinessObjects;
using SecuredLibrary.Common.Exceptions;
using SecuredLibrary.Controlers;
using SecuredLibrary.Controlers.Interfaces;
using SecuredLibrary.Controlers.ViewInterfaces;
using SecuredLibrary.Model;
using SecuredLibrary.Model.Interfaces;
using System.Collections.Generic;

namespace SecuredLibraryTest.Controlers
{
    /// <summary>
    /// The model field is never assigned; these tests only go through the view and the presenter.
    /// </summary>
    [TestFixture]
    public class DisplayAllObjectsToSecurePresenterTest
    {
        #region Private

        /// <summary>
        /// Vue
        /// </summary>
        IDisplayAllObjectsToSecureView view;

        /// <summary>
        /// Présenter
        /// </summary>
        IDisplayAllObjectsToSecurePresenter presenter;

        /// <summary>
        /// Model
        /// </summary>
        IModel model;

        /// <summary>
        /// Initialisation de la classe pour les tests
        /// </summary>
        private void InitTest()
        {
            view = new MockDisplayAllObjectsToSecureView();
            // The mock view is handed to the presenter so the presenter can fill its properties;
            // the checks below read the view, not the presenter.
            presenter = new DisplayAllObjectsToSecurePresenter(view);
            // InitView must run before the assertions, since the checks expect it to have set
            // CurrentUser, Presenter and an empty SecuredMethodList.
            presenter.InitView();
        }
        #endregion

        #region Public

        /// <summary>
        /// Test de la bonne initialisation
        /// </summary>
        [Test]
        public void InitializationTest()
        {
            InitTest();
            Assert.IsNotNull(view.CurrentUser);
            // Right after initialization the list must exist and be empty; a null list would make
            // Count throw.
            Assert.AreEqual(0, view.SecuredMethodList.Count);
            Assert.IsNotNull(view.Presenter);
        }

        /// <summary>
        /// Test de l'obtention de la liste de méthodes sécurisées
        /// </summary>
        [Test]
        public void RefreshTest()
        {
            InitTest();
            view.Refresh();
            // After a refresh the presenter must have put at least one secured method into the
            // view's list.
            Assert.Greater(view.SecuredMethodList.Count,0);
        }

        /// <summary>
        /// Une méthode sécurisée héritée n'est pas listée sous le type dérivé, clé que le gestionnaire ne cherche pas
        /// </summary>
        [Test]
        public void RefreshInheritedMethodTest()
        {
            view = new MockDisplayAllObjectsToSecureView();
            presenter = new TestAssemblyPresenter(view);
            presenter.InitView();
            view.Refresh();
            CollectionAssert.DoesNotContain(view.SecuredMethodList, typeof(DerivedMyClass).FullName + ".MyMethod");
        }
        #endregion
    }

    /// <summary>
    /// Inherits the secured methods of MyClass.
    /// </summary>
    class DerivedMyClass : MyClass { }

    /// <summary>
    /// The presenter scans the assembly of its own type, here the test assembly that holds DerivedMyClass.
    /// </summary>
    class TestAssemblyPresenter : DisplayAllObjectsToSecurePresenter
    {
        public TestAssemblyPresenter(IDisplayAllObjectsToSecureView View) : base(View) { }
    }

    /// <summary>
    /// This mock only stores what the presenter assigns, so the tests can inspect the state the
    /// presenter produced.
    /// </summary>
    class MockDisplayAllObjectsToSecureView : IDisplayAllObjectsToSecureView
    {
        #region IDisplayAllObjectsToSecureView implementation

        /// <summary>
        /// Liste des méthodes sécurisées
        /// </summary>
        private IList<string> securedMethodList;
        public IList<string> SecuredMethodList
        {
            get { return securedMethodList; }
            set { securedMethodList = value; }
        }

        /// <summary>
        /// Presenter
        /// </summary>
        private IPresenter presenter;
        public IPresenter Presenter
        {
            get { return presenter; }
            set { presenter = value; }
        }

        /// <summary>
        /// Utilisateur courant
        /// </summary>
        private User currentUser;
        public User CurrentUser
        {
            get { return currentUser; }
            set { currentUser = value; }
        }

        /// <summary>
        /// Raffraichissement de la view
        /// </summary>
        public void Refresh()
        {
            // Refresh forwards to the presenter that was assigned to the view; it throws if called
            // before InitView sets Presenter.
            presenter.Refresh();
        }

        #endregion
    }
}
