using System;

namespace SecuredLibrary.Common
{
    /// <summary>
    /// Attribute that mark the method as secured. Only secured methods can be managaed in security model. 
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = false)]
    public class MethodSecuredAttribute : Attribute
    {
    }
}
