namespace SecuredLibrary.Controlers.Interfaces
{
    /// <summary>
    /// Interface of present DisplayAllObjectsToSecure Presenter
    /// </summary>
    public interface IDisplayAllObjectsToSecurePresenter : IPresenter
    {
    }
}
