using System.Collections.Generic;

namespace SecuredLibrary.Controlers.ViewInterfaces
{
    /// <summary>
    /// Interface of present DisplayAllObjectsToSecure View
    /// </summary>
    public interface IDisplayAllObjectsToSecureView : IView
    {
        /// <summary>
        /// List of secured methods
        /// </summary>
        IList<string> SecuredMethodList
        {
            // InitView sets this to an empty list, and Refresh then adds to it.
            get;
            set;
        }
    }
}
