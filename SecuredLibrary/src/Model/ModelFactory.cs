/*
 * Hands out one shared ExampleModel, created on first access; every later caller, including the
 * security manager, gets that same instance.
 */
using SecuredLibrary.Model.Interfaces;

namespace SecuredLibrary.Model
{
    public static class ModelFactory
    {
        private static IModel model;

        public static IModel Model
        {
            get
            {
                if (model == null)
                {
                    model = new ExampleModel();
                }

                return model;
            }
        }
    }
}
