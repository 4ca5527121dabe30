namespace SecuredLibrary.BusinessObjects.Interfaces
{
    /// <summary>
    /// Id is the record key; the model gives new records the largest id plus one.
    /// </summary>
    public interface IBusinessObject
    {
        /// <summary>
        /// Id of object
        /// </summary>
        long Id
        {
            get;
            set;
        }
    }
}
