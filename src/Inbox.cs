/*
 * Stores and reads contact rows of the SQLite table SC_Inbox, keyed by ExReqID. An Inbox instance
 * plays two roles: its properties carry one row's values into setInboxItem and updateInbox, and
 * its query methods return DataSets filled from the table. Every method gets a connection from
 * DataConnection, opens it, runs SQL built by string concatenation and closes it. The methods
 * reuse the shared litecon, litecmd, liteadpt and ds fields, so each call replaces what the
 * previous call left there. Writers return the string "0" once the statement has run, and a
 * database error propagates as an exception.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SQLite;

namespace DalreLor
{
    class Inbox
    {
        /// <summary>
        /// Source of connections: each method calls DBConnection() on it, then opens and closes the
        /// result itself.
        /// </summary>
        private DataConnection dbconn = new DataConnection();
        /// <summary>
        /// Connection, command and adapter are fields, not locals, so they hold only the objects
        /// from the most recent call.
        /// </summary>
        SQLiteConnection litecon;
        SQLiteCommand litecmd;
        SQLiteDataAdapter liteadpt;
        /// <summary>
        /// Each query assigns a new DataSet here, so a DataSet returned by an earlier call is not
        /// changed by later calls.
        /// </summary>
        private DataSet ds;
        private string name;
        private string designation;
        private string organisation;
        private string address;
        private string city;
        private string state;
        private string country;
        private string pin;
        private string phno;
        private string mobile;
        private string faxno;
        private string email;
        private int userid;
        private int exreqid;
        private int status;
        /// <summary>
        /// None of the SQL below writes this array. Only getUserProfile reads the UserLogo column,
        /// and it returns that value in its DataSet, not in this field.
        /// </summary>
        byte[] logo;
        public byte[] Logo
        {
            set { logo = value; }
            get { return logo; }
        }
        public string Name
        {
            set { name = value; }
            get { return name; }
        }
        public string Designation
        {
            set { designation = value; }
            get { return designation; }
        }
        public string Organisation
        {
            set { organisation = value; }
            get { return organisation; }
        }
        public string Address
        {
            set { address = value; }
            get { return address; }
        }
        public string City
        {
            set { city = value; }
            get { return city; }
        }
        public string State
        {
            set { state = value; }
            get { return state; }
        }
        public string Country
        {
            set { country = value; }
            get { return country; }
        }
        public string Pin
        {
            set { pin = value; }
            get { return pin; }
        }
        public string PhNo
        {
            set { phno = value; }
            get { return phno; }
        }
        public string Mobile
        {
            set { mobile = value; }
            get { return mobile; }
        }
        public string FaxNo
        {
            set { faxno = value; }
            get { return faxno; }
        }
        public int UserID
        {
            set { userid = value; }
            get { return userid; }
        }
        public int ExReqID
        {
            set { exreqid = value; }
            get { return exreqid; }
        }
        public string Email
        {
            set { email = value; }
            get { return email; }
        }
        public int Status
        {
            set { status = value; }
            get { return status; }
        }
        /// <summary>
        /// Returns every ExReqID in SC_Inbox, with no filter, as one table in the DataSet.
        /// </summary>
        public DataSet selUniInbox()
        {
            String sqlstr = "Select ExReqID from SC_Inbox";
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
        /// Returns ExReqID and Status only for rows whose Status is 2 or 3. Rows with any other
        /// status, including 1, are left out.
        /// </summary>
        public DataSet selOfflineUpdatedInbox()
        {
            String sqlstr = "Select ExReqID,Status from SC_Inbox where status = 2 or status = 3";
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
        /// Overwrites every text column and Status of the row whose ExReqID equals inbox.ExReqID.
        /// ExReqID is set to that same value, so the key does not change, and UserLogo is not
        /// touched. Single quotes in text are doubled so each value stays inside its SQL literal;
        /// for example, O'Brien becomes 'O''Brien'. A null text property makes Replace throw before
        /// the database is reached. If no row has that ExReqID, nothing changes and "0" is still
        /// returned.
        /// </summary>
        public string updateInbox(Inbox inbox)
        {
            String sqlstr = "Update SC_Inbox Set ExReqID =" + inbox.ExReqID + ",UserID=" + inbox.UserID +
                            ",Name='" + inbox.Name.Replace("'", "''") + "', Designation='" + inbox.Designation.Replace("'", "''") +
                            "', Organization = '" + inbox.Organisation.Replace("'", "''") + "', Address='" + inbox.Address.Replace("'", "''") + "', Email='"+
                            inbox.Email.Replace("'","''")+"',Phone='"+inbox.PhNo.Replace("'","''")+"',Mobile='"+inbox.Mobile.Replace("'","''")+"',FaxNo='"+inbox.FaxNo.Replace("'","''")+"', Status=" +
                            inbox.Status + ", City='" + inbox.City.Replace("'", "''") + "', State='" + inbox.State.Replace("'", "''") +
                            "', Country='" + inbox.Country.Replace("'","''")+"',Pin='"+ inbox.Pin.Replace("'","''") + "' Where ExReqID= " + inbox.ExReqID;
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sqlstr, litecon);
            litecmd.ExecuteNonQuery();
            litecon.Close();
            return "0";
        }
        /// <summary>
        /// Returns the profile columns of every row with Status 1. FaxNo and UserLogo are not
        /// selected here, but getUserProfile includes them.
        /// </summary>
        public DataSet getUserProfiles()
        {
            String sqlstr = "Select UserID,Name,Designation,Organization,Address,City,State,Country,Pin,Email,Phone,Mobile,Status,ExReqID from SC_Inbox where Status=" + 1;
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
        /// Returns a shorter list of Status 1 rows: only Name, Organization and ExReqID. Rows are
        /// sorted by ascending ExReqID, so stored ids 7, 3 and 12 come back as 3, 7, 12.
        /// </summary>
        public DataSet igetAllInbox()
        {
            String sqlstr = "Select Name, Organization, ExReqID from SC_Inbox where Status=" + 1+ " Order By ExReqID asc";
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
        /// The uid argument is matched against ExReqID, not UserID. The query returns every column,
        /// including FaxNo and the UserLogo blob. An unknown id gives a table with zero rows, not
        /// an error.
        /// </summary>
        public DataSet getUserProfile(int uid)
        {
            String sqlstr = "Select UserID,Name,Designation,Organization,Address,City,State,Country,Pin,Email,Phone,Mobile,FaxNo,Status,ExReqID,UserLogo from SC_Inbox where ExReqID=" + uid;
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
        /// Inserts one row from the instance's properties, doubling quotes and throwing on null
        /// text in the same way as updateInbox. UserLogo is not in the column list, so the new row
        /// gets whatever the table gives an omitted column.
        /// </summary>
        public string setInboxItem(Inbox inbox)
        {
            String sqlstr = "insert into SC_Inbox(ExReqID,UserID,Name,Designation,Organization,Address,City,State,Country,Pin,Email,Phone,Mobile,FaxNo,Status) values ( " + inbox.ExReqID + "," + 
                inbox.UserID + ",'" + inbox.Name.Replace("'", "''") + "','" + inbox.Designation.Replace("'", "''") + "','" + inbox.Organisation.Replace("'", "''") +  "','" + inbox.Address.Replace("'", "''") + "','" +inbox.City.Replace("'", "''") + "','" +
                inbox.State.Replace("'", "''") + "','"  + inbox.Country.Replace("'","''") + "','" + inbox.Pin.Replace("'","''") +
                "','" + inbox.Email.Replace("'","''") + "','" + inbox.PhNo.Replace("'","''") + "','" + inbox.Mobile.Replace("'","''") + "','" + inbox.FaxNo.Replace("'","''") + "'," + inbox.Status +")";
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sqlstr, litecon);
            litecmd.ExecuteNonQuery();
            litecon.Close();
            return "0";
        }

        /// <summary>
        /// Changes only Status for the given ExReqID. For example, (42, 3) runs Update SC_Inbox Set
        /// Status=3 where ExReqID=42. After that, the row appears in selOfflineUpdatedInbox and no
        /// longer in getUserProfiles or igetAllInbox.
        /// </summary>
        public string updateInboxItem(int exreqid, int status)
        {
            String sqlstr = "Update SC_Inbox Set Status=" + status + " where ExReqID=" + exreqid;
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sqlstr, litecon);
            litecmd.ExecuteNonQuery();
            litecon.Close();
            return "0";
        }
        /// <summary>
        /// Removes the row outright. A missing id deletes nothing and still returns "0".
        /// </summary>
        public string deleteInboxItem(int exreqid)
        {
            String sqlstr = "Delete from SC_Inbox where ExReqID="+exreqid;
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sqlstr, litecon);
            litecmd.ExecuteNonQuery();
            litecon.Close();
            return "0";
        }
    }
}
