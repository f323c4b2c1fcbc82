/*
 * Reads and updates the SQLite table SC_UserSettings, which the getters treat as a single-row
 * table. getMyUserID, getMyUserName, getVersion and getUpdateInterval all read row 0 and throw
 * when the table is empty. Writes find the row by DeviceID, except setVersion, which first calls
 * getMyUserName and updates by that name, and deleteSettings, which uses UserId. updateEditDate
 * sets IsUpdated to 1, updateToServerOK sets it back to 0, and setInitialUserSettings inserts or
 * updates depending on Form1.insertSettings. Each call opens its own connection from
 * DataConnection and overwrites the shared field objects.
 */
using System;
using System.Data;
using System.Data.SQLite;

namespace DalreLor
{
    class UserSettings
    {
        SQLiteConnection litecon;
        SQLiteCommand litecmd;
        SQLiteDataAdapter liteadpt;
        DataSet ds;
        DataConnection dbconn = new DataConnection();

        private int userid;
        private string username, deviceid, lastsync, updatedate;

        public int UserID
        {
            set { userid = value; }
            get { return userid; }
        }

        public string UserName
        {
            set { username = value; }
            get { return username; }
        }

        public string DeviceID
        {
            set { deviceid = value; }
            get { return deviceid; }
        }

        public string LastSync
        {
            set { lastsync = value; }
            get { return lastsync; }
        }

        public string UpdateDate
        {
            set { updatedate = value; }
            get { return updatedate; }
        }

        /// <summary>
        /// Returns UserID and UserName of every row; an empty table shows that no settings row
        /// exists.
        /// </summary>
        public DataSet CheckEntryExists()
        {
            string sql = "select UserID, UserName from SC_UserSettings";
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            liteadpt = new SQLiteDataAdapter(litecmd);            
            // The connection closes before Fill runs; Fill opens it again and closes it
            // afterwards, so the read still happens.
            litecon.Close();
            ds = new DataSet();
            liteadpt.Fill(ds);
            return ds;
        }

        public int getMyUserID()
        {
            string sql = "select UserID from SC_UserSettings";
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            liteadpt = new SQLiteDataAdapter(litecmd);
            litecon.Close();
            ds = new DataSet();
            liteadpt.Fill(ds);
            // Reads row 0 only. An empty table throws, and a NULL or non-numeric UserID fails
            // int.Parse.
            int uid = int.Parse(ds.Tables[0].Rows[0]["UserID"].ToString());
            return uid;
        }

        public string getVersion()
        {
            string sql = "select Password from SC_UserSettings";
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            liteadpt = new SQLiteDataAdapter(litecmd);
            litecon.Close();
            ds = new DataSet();
            liteadpt.Fill(ds);
            // Returns the Password column of the first row as text; setVersion writes this same
            // column.
            return ds.Tables[0].Rows[0]["Password"].ToString();
        }

        public string setVersion(string version)
        {
            // The name lookup finishes and closes its connection before this method opens its own.
            // The update then changes every row with that UserName.
            string uname = getMyUserName();
            string sql = "Update SC_UserSettings Set Password = @version Where UserName= @uname";
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            litecmd.Parameters.AddWithValue("@version", version);
            litecmd.Parameters.AddWithValue("@uname", uname);
            litecmd.ExecuteNonQuery();
            litecon.Close();
            return "0";
        }

        public string getMyUserName()
        {
            string sql = "select UserName from SC_UserSettings";
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            liteadpt = new SQLiteDataAdapter(litecmd);
            litecon.Close();
            ds = new DataSet();
            liteadpt.Fill(ds);
            return ds.Tables[0].Rows[0]["UserName"].ToString();
        }

        public DataSet getUserSettings()
        {
            string sql = "select UserID,UserName,DeviceID,LastSync,UpdateDate,IsUpdated,Password from SC_UserSettings";
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            liteadpt = new SQLiteDataAdapter(litecmd);
            litecon.Close();
            ds = new DataSet();
            liteadpt.Fill(ds);
            return ds;
        }

        public string updateEditDate(string date,string devid)
        {
            string sql = "";
            // Stamps UpdateDate and sets IsUpdated to 1 on the row for devid; updateToServerOK
            // sets IsUpdated back to 0.
            sql = "Update SC_UserSettings Set UpdateDate = @date, IsUpdated=1 Where DeviceID= @devid";
       
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            litecmd.Parameters.AddWithValue("@date", date);
            litecmd.Parameters.AddWithValue("@devid", devid);
            litecmd.ExecuteNonQuery();
            litecon.Close();
            return "0";
        }
        
        public string setInitialUserSettings(int uid, string uname, string devid, string Password)
        {
            string sql="";
            // Form1.insertSettings picks the statement: true inserts a new row, and false rewrites
            // UserID, UserName and Password of the row whose DeviceID is devid. Both SQL texts use
            // @devid and @password, so the same two bindings below serve either branch. uid is
            // inlined as a number and uname with single quotes doubled.
            if (Form1.insertSettings)
            {
                sql = "insert into SC_UserSettings(UserID,UserName,DeviceID, Password) values ( " + uid + ",'" + uname.Replace("'","''") + "',@devid,@password)";
            }
            else
            {
                sql = "Update SC_UserSettings Set UserID =" + uid + " , UserName ='" + uname.Replace("'", "''") + "' , Password =@password Where DeviceID= @devid";
            }
            
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            litecmd.Parameters.AddWithValue("@devid", devid);
            litecmd.Parameters.AddWithValue("@password", Password);
            litecmd.ExecuteNonQuery();
            litecon.Close();
            return "0";
        }

        public string updateUserSettings(string date,string devid)
        {
            string sql = "";
           // Only LastSync changes, on the rows matching devid.
           sql = "Update SC_UserSettings Set LastSync = @date Where DeviceID= @devid";
           
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            litecmd.Parameters.AddWithValue("@date", date);
            litecmd.Parameters.AddWithValue("@devid", devid);
            litecmd.ExecuteNonQuery();
            litecon.Close();
            return "0";
        }

        public string updateToServerOK(string devid)
        {
            string sql = "";
            // Clears the IsUpdated flag that updateEditDate sets, on the rows matching devid.
            sql = "Update SC_UserSettings Set IsUpdated=0 Where DeviceID= @devid";
            
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            litecmd.Parameters.AddWithValue("@devid", devid);
            litecmd.ExecuteNonQuery();
            litecon.Close();
            return "0";
        }

        public string deleteSettings(int uid)
        {
            // Matches on UserId rather than DeviceID, with uid inlined as a number.
            string sql = "Delete from SC_UserSettings Where UserId=" + uid;
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            
            litecmd.ExecuteNonQuery();
            litecon.Close();
            return "0";
        }

        public int getUpdateInterval()
        {
            string sql = "Select UpdateInterval from SC_UserSettings";
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            litecmd.ExecuteNonQuery();
            liteadpt = new SQLiteDataAdapter(litecmd);
            ds = new DataSet();
            liteadpt.Fill(ds);
            litecon.Close();
            // Reads UpdateInterval from row 0; an empty table, or a NULL or non-numeric interval,
            // throws.
            int intinter = int.Parse(ds.Tables[0].Rows[0]["UpdateInterval"].ToString());
            return intinter;
        }


    }
}
