using SecuredLibrary.Controlers.ViewInterfaces;

namespace SecuredLibrary.Controlers.Interfaces
{
    /// <summary>
    /// Interface of presenter
    /// </summary>
    public interface IPresenter
    {
        /// <summary>
        /// Method init bined view
        /// </summary>
        void InitView();

        /// <summary>
        /// Method refreh the bined view
        /// </summary>
        void Refresh();

        /// <summary>
        /// Set or get binded view
        /// </summary>
        IView View
        {
            // The presenter's setter casts to its own view type, so another view type throws
            // InvalidCastException.
            get;
            set;
        }
    }
}
