using SecuredLibrary.Controlers.Interfaces;
using SecuredLibrary.BusinessObjects;

namespace SecuredLibrary.Controlers.ViewInterfaces
{
    /// <summary>
    /// Interface of View
    /// </summary>
    public interface IView
    {
        /// <summary>
        /// Get or set presenter of binded View
        /// </summary>
        IPresenter Presenter
        {
            // Set by the presenter in InitView.
            get;
            set;
        }

        /// <summary>
        /// Get or set of current user
        /// </summary>
        User CurrentUser
        {
            // InitView sets a new User whose Id is 0.
            get;
            set;
        }

        /// <summary>
        /// Method refresh binded view
        /// </summary>
        void Refresh();
    }
}
