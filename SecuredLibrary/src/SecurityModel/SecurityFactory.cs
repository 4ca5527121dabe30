/*
 * Hands out one shared ExampleSecurityMangaer, created on first access. Its constructor binds it
 * to ModelFactory.Model, so security checks and other model users read the same ExampleModel.
 */
using SecuredLibrary.SecurityModel.Interfaces;
using SecuredLibrary.Model.Interfaces;

namespace SecuredLibrary.SecurityModel
{
    /// <summary>
    /// Class returns instance of SecurityManager Interface
    /// </summary>
    public static class SecurityFactory
    {
        private static ISecurityManager securityManager;

        public static ISecurityManager SecurityManager
        {
            get
            {
                if (securityManager == null)
                {
                    securityManager = new ExampleSecurityMangaer();
                }

                return securityManager;
            }
        }
    }
}
