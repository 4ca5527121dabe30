/*
 * Lists the public methods in this assembly that carry MethodSecuredAttribute, for a view that
 * shows what can be secured. The view comes in through the constructor. InitView gives it a blank
 * user, points it back at this presenter and creates the empty list that Refresh fills, so
 * InitView must run before Refresh.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using SecuredLibrary.Common;
using SecuredLibrary.BusinessObjects;
using SecuredLibrary.Controlers.Interfaces;
using SecuredLibrary.Controlers.ViewInterfaces;

namespace SecuredLibrary.Controlers
{
    public class DisplayAllObjectsToSecurePresenter : IDisplayAllObjectsToSecurePresenter
    {
        private IDisplayAllObjectsToSecureView view;

        public DisplayAllObjectsToSecurePresenter(IDisplayAllObjectsToSecureView View)
        {
            view = View;
        }

        #region IPresenter Members

        public void InitView()
        {
            view.CurrentUser = new User();
            view.Presenter = this;
            view.SecuredMethodList = new List<string>();
        }

        public void Refresh()
        {
            // Scans only the assembly containing this presenter, so marked methods in other
            // assemblies never appear.
            Type[] types = this.GetType().Assembly.GetTypes();

            for (int t = 0; t < types.Length; ++t)
            {
                Type type = types[t];
                
                string userTypeName = type.FullName;

                // Only the public methods the type declares, so a marked base method is listed once,
                // under the declaring type the security manager keys by.
                MethodInfo[] methods = type.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly);

                for (int i = 0; i < methods.Length; ++i)
                {
                    if (methods[i].GetCustomAttributes(typeof(MethodSecuredAttribute), false).Length != 0)
                    {
                        // Full type name plus method name is the key the security manager looks
                        // up, e.g. "SecuredLibrary.MyClass.MyMethod"; each call appends, and
                        // nothing here empties the list.
                        string method = userTypeName + "." + methods[i].Name;
                        view.SecuredMethodList.Add(method);
                    }
                }
            }
        }

        public IView View
        {
            get
            {
                return view;
            }
            set
            {
                view = (IDisplayAllObjectsToSecureView)value;
            }
        }

        #endregion
    }
}
