/*
 * Keeps the SQLite table SC_Outbox, whose rows pair a SendToEmail address with an ExReqID, a
 * ReqStatus number, a DateSent text and, for some inserts, a Message. Lookups fill a fresh
 * DataSet, and writes return the constant "0"; each opens a connection from DataConnection, runs
 * one statement and closes it, reusing the class fields as scratch. The methods that stamp today's
 * date build it as day/month/year from DateTime.Now. Rows added by setOutboxItem(email, message)
 * carry ExReqID 0 and ReqStatus 1, and selOfflineUpdatedOutbox and the ReqStatus filters later
 * select them by those values.
 */
using System;
using System.Data;
using System.Data.SQLite;

namespace DalreLor
{
    class Outbox
    {
        SQLiteConnection litecon;
        SQLiteCommand litecmd;
        SQLiteDataAdapter liteadpt;
        DataSet ds;
        DataConnection dbconn = new DataConnection();
        /// <summary>
        /// These back the row-holder properties; the methods that take an Outbox read these fields
        /// directly from the instance passed in.
        /// </summary>
        private string sendtoemail, datesent;
        private int reqstatus, exreqid;

        public string SentToEmail
        {
            set { sendtoemail = value; }
            get { return sendtoemail; }
        }

        public string DateSent
        {
            set { datesent = value; }
            get { return datesent; }
        }

        public int ReqStatus
        {
            set { reqstatus = value; }
            get { return reqstatus; }
        }

        public int ExReqID
        {
            set { exreqid = value; }
            get { return exreqid; }
        }

        /// <summary>
        /// Returns ExReqID, SendToEmail and ReqStatus of all rows, with no filter and no ordering.
        /// </summary>
        public DataSet selUniOutbox()
        {
            string sql = "Select ExReqID,SendToEmail,ReqStatus from SC_Outbox";
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            litecmd.ExecuteNonQuery();
            liteadpt = new SQLiteDataAdapter(litecmd);
            ds = new DataSet();
            liteadpt.Fill(ds);
            litecon.Close();
            return ds;
        }

        public DataSet igetAllOutbox()
        {
            // Takes only ReqStatus 1 rows, lowest Rid first, and includes Rid so that a caller can
            // address a single row afterwards through deleteOutboxItemOffline or
            // updateOutboxItemOffline.
            string sql = "Select SendToEmail, DateSent, ExReqID, Rid from SC_Outbox where ReqStatus=" + 1 + " Order By Rid asc";
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            
            litecmd.ExecuteNonQuery();
            liteadpt = new SQLiteDataAdapter(litecmd);
            ds = new DataSet();
            liteadpt.Fill(ds);
            litecon.Close();
            return ds;
        }

        public DataSet selOfflineUpdatedOutbox()
        {
            // Takes rows with ReqStatus 4 or 5, plus any row still holding ExReqID 0 whatever its
            // status. Rows inserted by setOutboxItem(email, message) and rows changed by
            // updateEmail therefore both appear here.
            string sql = "Select ExReqID,SendToEmail,ReqStatus,Message from SC_Outbox where ReqStatus = 4 or ReqStatus = 5 or ExReqID = 0";
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            litecmd.ExecuteNonQuery();
            liteadpt = new SQLiteDataAdapter(litecmd);
            ds = new DataSet();
            liteadpt.Fill(ds);
            litecon.Close();
            return ds;
        }

        /// <summary>
        /// Rewrites SendToEmail, DateSent and ReqStatus on every row whose ExReqID equals
        /// outbox.ExReqID. The SET writes back the ExReqID it matched on, so that column never
        /// changes. Text values have single quotes doubled, and a null SentToEmail or DateSent
        /// throws before the connection opens.
        /// </summary>
        public string updateOutboxOldID(Outbox outbox)
        {
            string sql = "Update SC_Outbox Set ExReqID =" + outbox.ExReqID + 
                ",SendToEmail='" + outbox.SentToEmail.Replace("'", "''") +"',DateSent='" + outbox.DateSent.Replace("'", "''") + "', ReqStatus=" + outbox.ReqStatus + 
                " Where ExReqID= " + outbox.ExReqID;
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            litecmd.ExecuteNonQuery();
            litecon.Close();
            return "0";
        }

        public string updateOutboxNewID(Outbox outbox)
        {
            string sql = "Update SC_Outbox Set ExReqID =" + outbox.ExReqID +
                ",SendToEmail='" + outbox.SentToEmail.Replace("'", "''") + "',DateSent='" + outbox.DateSent.Replace("'", "''") + "', ReqStatus=" + outbox.ReqStatus + 
                " Where SendToEmail= @oldemail";
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            litecmd.Parameters.AddWithValue("@oldemail", outbox.sendtoemail);
            litecmd.ExecuteNonQuery();
            litecon.Close();
            return "0";
        }

        /// <summary>
        /// Inserts a row from outbox's fields without a Message. ExReqID and ReqStatus are inlined
        /// as numbers, and the two text values are inlined with single quotes doubled.
        /// </summary>
        public string setOutboxItem(Outbox outbox)
        {
            string sql = "insert into SC_Outbox(ExReqID,SendToEmail,DateSent,ReqStatus) values ( " + outbox.exreqid + ",'" + outbox.sendtoemail.Replace("'", "''") + "','" +
                outbox.datesent.Replace("'", "''") + "'," + outbox.reqstatus + ")";

            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            
            litecmd.ExecuteNonQuery();
            litecon.Close();
            return "0";
        }

        /// <summary>
        /// Returns one row per stored match of email; an empty table shows that the address has no
        /// row in SC_Outbox.
        /// </summary>
        public DataSet getEmails(string email)
        {
            string sql = "Select SendToEmail from SC_Outbox where SendToEmail=@email";
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            litecmd.Parameters.AddWithValue("@email", email);
            litecmd.ExecuteNonQuery();
            liteadpt = new SQLiteDataAdapter(litecmd);
            ds = new DataSet();
            liteadpt.Fill(ds);
            litecon.Close();
            return ds;
        }

        public DataSet getOutboxItems()
        {
            // Takes rows with ReqStatus 1 or 5, ordered by DateSent. DateSent is stored as text,
            // so SQLite sorts by string comparison of the stored values.
            string sql = "Select Rid,ExReqID,SendToEmail,DateSent,ReqStatus " + "from SC_Outbox where ReqStatus=" + 1 + " or ReqStatus=" + 5 + " Order by DateSent asc";
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            litecmd.ExecuteNonQuery();
            liteadpt = new SQLiteDataAdapter(litecmd);
            ds = new DataSet();
            liteadpt.Fill(ds);
            litecon.Close();
            return ds;
        }

        public DataSet getOutboxItem(int rid)
        {
            string sql = "Select Rid,ExReqID,SendToEmail,DateSent,ReqStatus from SC_Outbox where Rid="+rid;
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            litecmd.ExecuteNonQuery();
            liteadpt = new SQLiteDataAdapter(litecmd);
            ds = new DataSet();
            liteadpt.Fill(ds);
            litecon.Close();
            return ds;
        }

        public DataSet getOutboxItembyExReqID(int ExReqID)
        {
            string sql = "Select Rid,ExReqID,SendToEmail,DateSent,ReqStatus from SC_Outbox where ExReqID=" + ExReqID;
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            litecmd.ExecuteNonQuery();
            liteadpt = new SQLiteDataAdapter(litecmd);
            ds = new DataSet();
            liteadpt.Fill(ds);
            litecon.Close();
            return ds;
        }

        public string getEmailbyExReqID(int ExReqID)
        {
            string sql = "Select SendToEmail from SC_Outbox where ExReqID=" + ExReqID;
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
           
            litecmd.ExecuteNonQuery();
            liteadpt = new SQLiteDataAdapter(litecmd);
            ds = new DataSet();
            liteadpt.Fill(ds);
            litecon.Close();
            // Reads row 0 of the result. With no matching ExReqID, Rows[0] throws, so callers need
            // an ExReqID that exists in the table.
            string mail = ds.Tables[0].Rows[0][0].ToString();
            return mail;
        }

        /// <summary>
        /// Queues a new row for email with ExReqID 0, ReqStatus 1, today's date and the message.
        /// Both strings have single quotes doubled, and a null one throws at Replace.
        /// </summary>
        public string setOutboxItem(string email, string message)
        {
            // Day, month and year are joined with slashes and are not zero-padded: day 5 of month
            // 3 gives "5/3/" followed by the year.
            string datestr = DateTime.Now.Day.ToString() + "/" + DateTime.Now.Month.ToString() + "/" + DateTime.Now.Year.ToString();
            string sql = "insert into SC_Outbox(ExReqID,SendToEmail,ReqStatus,DateSent,Message) values ( 0,'"
                + email.Replace("'", "''") + "'," + 1 + ",'" + datestr + "','" + message.Replace("'", "''") + "')";
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            
            litecmd.ExecuteNonQuery();
            litecon.Close();
            return "0";
        }

        /// <summary>
        /// Sets ReqStatus 5, today's date and message on every row for email. Those rows then
        /// appear in the results of getOutboxItems and selOfflineUpdatedOutbox. An address with no
        /// row matches nothing, and no row is inserted.
        /// </summary>
        public string updateEmail(string email, string message)
        {
            string datestr = DateTime.Now.Day.ToString() + "/" + DateTime.Now.Month.ToString() + "/" + DateTime.Now.Year.ToString();
            string sql = "Update SC_Outbox Set ReqStatus=5, DateSent='" + datestr + "', Message=@message where SendToEmail=@email";
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            litecmd.Parameters.AddWithValue("@message", message);
            litecmd.Parameters.AddWithValue("@email", email);
            litecmd.ExecuteNonQuery();
            litecon.Close();
            return "0";
        }

        public string updateOutboxItemOffline(int rid, string mail)
        {
            string datestr = DateTime.Now.Day.ToString() + "/" + DateTime.Now.Month.ToString() + "/" + DateTime.Now.Year.ToString();
            // Only DateSent changes, and only on rows where both Rid and the address match.
            string sql = "Update SC_Outbox Set DateSent='" + datestr + "' where Rid=" + rid + " and SendToEmail=@mail";
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            litecmd.Parameters.AddWithValue("@mail", mail);
            litecmd.ExecuteNonQuery();
            litecon.Close();
            return "0";
        }

        public string updateOutboxItem(int ExReqID, int status, string mail)
        {
            string datestr = DateTime.Now.Day.ToString() + "/" + DateTime.Now.Month.ToString() + "/" + DateTime.Now.Year.ToString();
            // Sets today's date and status on rows matching both ExReqID and mail. Passing 0
            // changes every ExReqID 0 row for that address.
            string sql = "Update SC_Outbox Set DateSent='" + datestr + "',ReqStatus=" + status + " where ExReqID=" + ExReqID + " and SendToEmail=@mail";
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            litecmd.Parameters.AddWithValue("@mail", mail);
            litecmd.ExecuteNonQuery();
            litecon.Close();
            return "0";
        }

        public string deleteOutboxItem(int exreqid)
        {
            // Deletes every row sharing exreqid. Passing 0 removes all rows added by
            // setOutboxItem(email, message) that still hold ExReqID 0.
            string sql = "Delete from SC_Outbox where ExReqID=" + exreqid;
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            litecmd.ExecuteNonQuery();
            litecon.Close();
            return "0";
        }

        public string deleteOutboxItembyEmail(string Email)
        {
            // Deletes every row for Email, whatever its ExReqID or status.
            string sql = "Delete from SC_Outbox where SendToEmail= @email";
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            litecmd.Parameters.AddWithValue("@email", Email);
            litecmd.ExecuteNonQuery();
            litecon.Close();
            return "0";
        }

        public string deleteOutboxItemOffline(int rid)
        {
            // Matches on Rid alone, whereas deleteOutboxItem matches on ExReqID.
            string sql = "Delete from SC_Outbox where Rid=" + rid;
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            litecmd.ExecuteNonQuery();
            litecon.Close();
            return "0";
        }
    }
}
