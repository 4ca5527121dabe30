namespace SecuredLibrary.Common
{
    /// <summary>
    /// Static class with constant names of entities
    /// </summary>
    public static class TextLabels
    {
        /// <summary>
        /// These names must match the table and column element names in the XML file.
        /// </summary>
        public static string UserTableName = "USER";
        public static string SecuredObjectTableName = "SECURED_OBJECT";
        public static string IdColumnName = "ID";
        public static string UserIdColumnName = "USER_ID";
        public static string SecuredMethodColumnName = "SECURED_METHOD";
   }
}
