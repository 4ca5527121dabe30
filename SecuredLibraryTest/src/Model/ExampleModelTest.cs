/*
 * Checks that inserting a record through the shared model gives it the next id after the largest
 * existing one, and that the record can be read back by method and user and as the last item of
 * the full list. DB.xml is read as text first and written back in the finally block, so the insert
 * is undone even if an assertion fails.
 */
using System;
using System.Collections.Generic;
using System.IO;
using NUnit.Framework;
using SecuredLibrary.BusinessObjects;
using SecuredLibrary.Model;

namespace SecuredLibraryTest.Model
{
    [TestFixture]
    public class ExampleModelTest
    {
        #region Public

        /// <summary>
        /// Test de l'insertion d'un enregistrement, DB.xml est remis comme avant
        /// </summary>
        [Test]
        public void InsertSecuredObjectTest()
        {
            string dataBase = File.ReadAllText("DB.xml");
            try
            {
                long maxId = 0;
                foreach (SecuredObject record in ModelFactory.Model.GetSecuredObject())
                {
                    maxId = Math.Max(maxId, record.Id);
                }

                SecuredObject so = new SecuredObject(-1, "SecuredLibraryTest.Model.ExampleModelTest.Insert", 3);
                long id = ModelFactory.Model.InsertSecuredObject(ref so);

                // Ids are expected to grow by one: existing ids 0 and 1 should give 2, and an
                // empty store gives 1, since maxId starts at 0.
                Assert.AreEqual(maxId + 1, id);
                Assert.AreEqual(id, ModelFactory.Model.GetSecuredObject(so.SecuredMethod, so.UserId).Id);
                IList<SecuredObject> list = ModelFactory.Model.GetSecuredObject();
                // This assumes the full list returns the new record last.
                Assert.AreEqual(so.SecuredMethod, list[list.Count - 1].SecuredMethod);
                Assert.AreEqual(id, list[list.Count - 1].Id);
            }
            finally
            {
                File.WriteAllText("DB.xml", dataBase);
            }
        }
        #endregion
    }
}
