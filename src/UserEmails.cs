/*
 * Reads and writes e-mail addresses in the SQLite table SC_UserEmail, where each row has an EID,
 * an owning UserID, an IsPrimary value and an IsActive value. Instances carry row values into
 * setUserEmailsItem and updateUserEmails, and they also run queries that return DataSets. Each
 * method gets a connection from DataConnection and reuses the shared connection, command, adapter
 * and DataSet fields. Several readers close the connection before calling Fill; DbDataAdapter.Fill
 * opens a closed connection for the query and closes it again, so these readers still return data.
 * Only getUserEmails filters on IsActive, so the other readers also return deactivated rows.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SQLite;

namespace DalreLor
{
    class UserEmails
    {
        private DataConnection dbconn = new DataConnection();
        SQLiteConnection litecon;
        SQLiteCommand litecmd;
        SQLiteDataAdapter liteadpt;
        private DataSet ds;
        private int eid;
        private int userid;
        private int isPrimary;
        private string email;

        public int EID
        {
            set { eid = value; }
            get { return eid; }
        }
        public int UserID
        {
            set { userid = value; }
            get { return userid; }
        }
        public string Email
        {
            set { email = value; }
            get { return email; }
        }
        public int IsPrimary
        {
            set { isPrimary = value; }
            get { return isPrimary; }
        }
        /// <summary>
        /// Lists every EID in the table, whether active or not.
        /// </summary>
        public DataSet selUniEmail()
        {
            String sqlstr = "Select EID from SC_UserEmail";
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sqlstr, litecon);
            litecmd.ExecuteNonQuery();
            liteadpt= new SQLiteDataAdapter(litecmd);
            ds = new DataSet();
            liteadpt.Fill(ds);
            litecon.Close();
            return ds;
        }
        /// <summary>
        /// Returns every address in the table, for all users, including deactivated rows.
        /// </summary>
        public DataSet selAllEmails()
        {
            String sqlstr = "Select Email from SC_UserEmail";
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sqlstr, litecon);
            litecmd.ExecuteNonQuery();
            liteadpt = new SQLiteDataAdapter(litecmd);
            ds = new DataSet();
            liteadpt.Fill(ds);
            litecon.Close();
            return ds;
        }
        /// <summary>
        /// Rewrites UserID, Email and IsPrimary of the row matching useremail.EID, setting EID to
        /// its own value. Quotes in Email are doubled, so a'b@host is stored from the literal
        /// 'a''b@host'. A null Email throws before the query runs.
        /// </summary>
        public string updateUserEmails(UserEmails useremail)
        {
            String sqlstr = "Update SC_UserEmail Set EID =" + useremail.EID + ",UserID=" + useremail.UserID +
                            ",Email='" + useremail.Email.Replace("'", "''") + "', IsPrimary=" + useremail.IsPrimary +
                            " Where EID= " + useremail.EID;
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sqlstr, litecon);
            litecmd.ExecuteNonQuery();
            litecon.Close();
            return "0";
        }
        /// <summary>
        /// Returns only active rows, for all users. The connection is closed before Fill, and Fill
        /// reopens it for the query.
        /// </summary>
        public DataSet getUserEmails()
        {
            String sqlstr = "select EID,UserID,Email,IsPrimary from SC_UserEmail where IsActive=1";
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sqlstr, litecon);
            liteadpt = new SQLiteDataAdapter(litecmd);
            litecon.Close();
            ds = new DataSet();
            liteadpt.Fill(ds);
            return ds;            
        }
        /// <summary>
        /// IsActive is not in the column list. Whether the new row shows up in getUserEmails
        /// therefore depends on that column's default in the table.
        /// </summary>
        public string setUserEmailsItem(UserEmails email)
        {
            String sqlstr = "insert into SC_UserEmail(EID,UserID,Email,IsPrimary) values ( " +
                            email.EID + "," + email.UserID + ",'" + email.Email.Replace("'", "''") + "'," +
                            email.IsPrimary + ")";
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sqlstr, litecon);
            litecmd.ExecuteNonQuery();
            litecon.Close();
            return "0";                           
        }
        /// <summary>
        /// Sets IsActive to 0 for every address of the user, which hides them from getUserEmails
        /// but keeps the rows. deleteContactsEmails removes the rows instead.
        /// </summary>
        public string deactivateEmail(int uid)
        {
            String sqlstr = "Update SC_UserEmail Set IsActive =0 Where UserID= "+uid;
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sqlstr, litecon);
            litecmd.ExecuteNonQuery();
            litecon.Close();
            return "0";
        }
        /// <summary>
        /// Deletes all addresses of that UserID. Finding no matching rows is not an error, and "0"
        /// is returned.
        /// </summary>
        public string deleteContactsEmails(int uid)
        {
            String sqlstr = "Delete from SC_UserEmail Where UserId=" +uid;
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sqlstr, litecon);
            litecmd.ExecuteNonQuery();
            litecon.Close();
            return "0";
        }
        /// <summary>
        /// Reads the user id from the static Form1.userid, so the result follows whatever id that
        /// field holds at call time. Returns that user's addresses whether active or not.
        /// </summary>
        public DataSet getAllMyEmails()
        {
            int uid = Form1.userid;
            String sqlstr = "select EID,Email,IsPrimary from SC_UserEmail where UserID="+uid;
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sqlstr, litecon);
            liteadpt = new SQLiteDataAdapter(litecmd);
            litecon.Close();
            ds = new DataSet();
            liteadpt.Fill(ds);
            return ds;   
        }
        /// <summary>
        /// Returns the first IsPrimary = 1 address of the Form1.userid user as text, or an empty
        /// string when there is none. If several rows are primary, the first row the query returns
        /// is used.
        /// </summary>
        public string getMyEmail()
        {
            int uid = Form1.userid;
            String sqlstr = "select Email from SC_UserEmail where IsPrimary = 1 and UserID=" + uid;
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sqlstr, litecon);
            liteadpt = new SQLiteDataAdapter(litecmd);
            litecon.Close();
            ds = new DataSet();
            liteadpt.Fill(ds);
            return ds.Tables[0].Rows.Count > 0 ? ds.Tables[0].Rows[0][0].ToString() : "";
        }
        public bool checkIfPrimary(string EMAIL)
        {
            String sqlstr = "select EID,Email,IsPrimary from SC_UserEmail where Email = @email COLLATE NOCASE";
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sqlstr, litecon);
            litecmd.Parameters.AddWithValue("@email", EMAIL);
            liteadpt = new SQLiteDataAdapter(litecmd);
            litecon.Close();
            ds = new DataSet();
            liteadpt.Fill(ds);
            int isP = int.Parse(ds.Tables[0].Rows[0]["IsPrimary"].ToString());
            if (isP == 1)
            {
                return true;
            }
            else
            {
                return false;
            }

        }
        /// <summary>
        /// Works like getAllMyEmails, but for the passed UID instead of Form1.userid, and returns
        /// only EID and Email, including inactive rows.
        /// </summary>
        public DataSet getAllOthersEmails(int UID)
        {
            String sqlstr = "select EID,Email from SC_UserEmail where UserID=" + UID; ;
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sqlstr, litecon);
            liteadpt = new SQLiteDataAdapter(litecmd);
            litecon.Close();
            ds = new DataSet();
            liteadpt.Fill(ds);
            return ds;   
        }
    }
}
