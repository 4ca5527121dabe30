using SecuredLibrary;
using SecuredLibrary.Common.Exceptions;
using NUnit;
using NUnit.Framework;

namespace SecuredLibraryTest
{
    /// <summary>
    /// Each test calls InitTest itself, so every test gets a fresh MyClass and User and no state
    /// carries over between tests.
    /// </summary>
    [TestFixture]
    public class MyClassTest
    {
        #region Private
        /// <summary>
        /// Id d'un utilisateur valide
        /// </summary>
        private long validUserId = 1;

        /// <summary>
        /// Id d'un utilisateur invalide
        /// </summary>
        private long inValidUserId = 2;

        /// <summary>
        /// Classe de test
        /// </summary>
        private MyClass myClass;

        /// <summary>
        /// Initialisation de la classe pour les tests
        /// </summary>
        private void InitTest()
        {
            myClass = new MyClass();
            // CurrentUser must be set before any test assigns an Id, otherwise the Id assignment
            // would dereference a null user.
            myClass.CurrentUser = new SecuredLibrary.BusinessObjects.User();
        }
        #endregion

        #region Public
        /// <summary>
        /// Test MyMethodTest avec un user valide
        /// </summary>
        [Test]
        public void MyMethodTrueTest()
        {
            InitTest();
            // Id 1 is the user these tests expect to be authorized; the result is read from
            // IsPermited after the call rather than from a return value.
            myClass.CurrentUser.Id = validUserId;
            myClass.MyMethod();
            Assert.AreEqual(true, myClass.IsPermited);
        }

        /// <summary>
        /// Test MyMethodTest avec un user invalide
        /// </summary>
        [Test]
        public void MyMethodFalseTest()
        {
            InitTest();
            myClass.CurrentUser.Id = inValidUserId;
            myClass.MyMethod();
            // The same call with Id 2 must leave IsPermited false instead of throwing.
            Assert.AreEqual(false, myClass.IsPermited);
        }

        /// <summary>
        /// On vérifie que le MyMethodWithExceptionvérifiaction lance bien une exception
        /// </summary>
        [Test]
        public void MyMethodWithExceptionTest()
        {
            InitTest();
            // With the unauthorized Id this method has to throw UserNotAuthorizedException; the
            // test fails if it returns normally.
            myClass.CurrentUser.Id = inValidUserId;
            Assert.Throws<UserNotAuthorizedException>(() => myClass.MyMethodWithException());
        }

        /// <summary>
        /// On vérifie que MyMethodWithOutAttr ne lance pas de message d'avertissement alors qu'il n'est modifier avec l'attribut
        /// </summary>
        [Test]
        public void MyMethodWithOutAttriubteTest()
        {
            InitTest();
            // The authorized Id is used so that the expected NotValidValueException comes from the
            // missing attribute, not from a refused user.
            myClass.CurrentUser.Id = validUserId;
            Assert.Throws<NotValidValueException>(() => myClass.MyMethodWithOutAttriubte());
        }
        #endregion
    }
}
