/*
 * Holds one permission entry: a method key like "SecuredLibrary.MyClass.MyMethod" paired with the
 * id of a user allowed to call it, plus the entry's own row id. ExampleModel builds these from
 * SECURED_OBJECT rows, and the security manager treats a matching entry as a grant.
 */
using SecuredLibrary.BusinessObjects.Interfaces;

namespace SecuredLibrary.BusinessObjects
{
    public class SecuredObject : IBusinessObject
    {
        #region private fields
        private long id;
        private string securedMethod;
        private long userId;

        #endregion

        #region ctors

        /// <summary>
        /// Uses -1 for both ids and an empty method key to mean "not set"; the model creates
        /// objects this way and then fills every property from a row.
        /// </summary>
        public SecuredObject () : this(-1, "", -1) { }

        /// <summary>
        /// Class ctor
        /// </summary>
        /// <param name="SecuredMethod">Method description</param>
        public SecuredObject(long Id, string SecuredMethod, long UserId)
        {
            id = Id;
            securedMethod = SecuredMethod;
            userId = UserId;
        }

        #endregion

        #region ISecuredObject Members

        /// <summary>
        /// Id
        /// </summary>
        public long Id
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }

        /// <summary>
        /// Secured method
        /// </summary>
        public string SecuredMethod
        {
            get
            {
                return securedMethod;
            }
            set
            {
                securedMethod = value;
            }
        }

        /// <summary>
        /// User who can have an access to this method
        /// </summary>
        public long UserId
        {
            get
            {
                return userId;
            }
            set
            {
                userId = value;
            }
        }
        #endregion
    }
}
