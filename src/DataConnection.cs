using System;
using System.Configuration;

namespace DalreLor
{
    class DataConnection
    {
        /// <summary>
        /// Returns an unopened connection; callers open and close it. The file lives under the
        /// user's roaming AppData\CyviVio folder, named by the LocalConnectionSqlite app setting,
        /// which must exist or ToString throws.
        /// </summary>
        public System.Data.SQLite.SQLiteConnection DBConnection()
        {
            System.Data.SQLite.SQLiteConnection sqliteconObj = new System.Data.SQLite.SQLiteConnection();
            sqliteconObj.ConnectionString = "Data Source= " + @Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\CyviVio\\" + ConfigurationSettings.AppSettings["LocalConnectionSqlite"].ToString();
            return sqliteconObj;
        }
     }

}
