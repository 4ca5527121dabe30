/*
 * Storage contract: find an entry by method key and user, list all entries, insert one and return
 * its id.
 */
using System.Collections.Generic;
using SecuredLibrary.BusinessObjects;

namespace SecuredLibrary.Model.Interfaces
{
	/// <summary>
	/// Interface of Model
	/// </summary>
	public interface IModel
	{
        SecuredObject GetSecuredObject(string SecuredMethod, long UserId);

        IList<SecuredObject> GetSecuredObject();

        long InsertSecuredObject(ref SecuredObject SecuredObjectInstance);
	}
}
