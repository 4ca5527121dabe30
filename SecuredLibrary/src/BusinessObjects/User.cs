/*
 * Carries only the numeric id that permission lookups match against.
 */
namespace SecuredLibrary.BusinessObjects
{
    public class User
    {
        public long Id;
    }
}
