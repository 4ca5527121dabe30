/*
 * Stores permission entries in an XML file, read and written through a DataSet. Every public call
 * first reloads the whole file, so the DataSet is only a working copy and changes made to the file
 * between calls are seen. An insert writes the whole DataSet back. The file must hold a
 * SECURED_OBJECT table with ID, USER_ID and SECURED_METHOD columns.
 */
using System.Data;
using System.Collections.Generic;
using System;

using SecuredLibrary.Common;
using SecuredLibrary.Model.Interfaces;
using SecuredLibrary.BusinessObjects;

namespace SecuredLibrary.Model
{
    public class ExampleModel : IModel
    {
        private DataSet dataBase = new DataSet();

        /// <summary>
        /// Relative path, so it resolves against the process's current working directory.
        /// </summary>
        private string dbFilePath = "DB.xml";

        public SecuredObject GetSecuredObject(string SecuredMethod, long UserId)
        {
            RefreshDataBase();
            DataTable table = dataBase.Tables[TextLabels.SecuredObjectTableName];
            SecuredObject securedObjectInstance = null;

            for (int i = 0; i < table.Rows.Count; ++i)
            {
                DataRow row = table.Rows[i];

                string method = row[TextLabels.SecuredMethodColumnName].ToString();
                // Int64.Parse throws on an empty or non-numeric USER_ID cell, which aborts the
                // whole lookup.
                long user = Int64.Parse(row[TextLabels.UserIdColumnName].ToString());
                
                // Returns the first row whose method key matches exactly, case included, and whose
                // user id is equal; null means there is no permission entry.
                if ((string.Compare(method, SecuredMethod) == 0) && (user == UserId))
                {
                    securedObjectInstance = new SecuredObject();
                    securedObjectInstance.Id = Int64.Parse(row[TextLabels.IdColumnName].ToString());
                    securedObjectInstance.SecuredMethod = method;
                    securedObjectInstance.UserId = user;
                    break;
                }
            }

            return securedObjectInstance;
        }

        public IList<SecuredObject> GetSecuredObject()
        {
            RefreshDataBase();

            DataTable table = dataBase.Tables[TextLabels.SecuredObjectTableName];
            IList<SecuredObject> securedObjectList = new List<SecuredObject>();

            for (int i = 0; i < table.Rows.Count; ++i)
            {
                DataRow row = table.Rows[i];

                string method = row[TextLabels.SecuredMethodColumnName].ToString();
                long user = Int64.Parse(row[TextLabels.UserIdColumnName].ToString());

                SecuredObject so = new SecuredObject();
                so.Id = Int64.Parse(row[TextLabels.IdColumnName].ToString());
                so.SecuredMethod = method;
                so.UserId = user;                
                
                securedObjectList.Add(so);
            }

            return securedObjectList;
        }

        public long InsertSecuredObject(ref SecuredObject SecuredObjectInstance)
        {
            RefreshDataBase();
            // The new id is one past the largest stored id: ids 3 and 7 give 8, and an empty table
            // gives 1.
            long newInstanceId = GetMaxId(TextLabels.SecuredObjectTableName) + 1;

            DataTable table = dataBase.Tables[TextLabels.SecuredObjectTableName];

            DataRow row = table.NewRow();
            row[TextLabels.SecuredMethodColumnName] = SecuredObjectInstance.SecuredMethod;
            row[TextLabels.UserIdColumnName] = SecuredObjectInstance.UserId;
            row[TextLabels.IdColumnName] = newInstanceId;

            table.Rows.Add(row);

            // Adding the row changes only memory; this write puts it on disk before the id is
            // returned.
            SaveDataBase();

            return newInstanceId;
        }

        #region privates

        private long GetMaxId(string TableName)
        {
            DataTable table = dataBase.Tables[TableName];
            // Starting at 0 means negative ids are ignored and an empty table yields 0.
            long id = 0;

            for (int i = 0; i < table.Rows.Count; ++i)
            {
                long tempId = Int64.Parse(table.Rows[i][TextLabels.IdColumnName].ToString());
                if (tempId > id)
                {
                    id = tempId;
                }
            }

            return id;
        }

        private void SaveDataBase()
        {
            dataBase.WriteXml(dbFilePath);
        }

        private void RefreshDataBase()
        {
            // Clearing before ReadXml keeps rows from the previous load from being merged with the
            // fresh ones.
            dataBase.Clear();
            dataBase.ReadXml(dbFilePath);
        }
        #endregion
    }
}
