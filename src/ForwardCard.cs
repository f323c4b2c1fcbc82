/*
 * Stores, deletes and lists rows of SC_ForwardCard, each pairing an id with a target email. Every
 * method gets a new connection from DataConnection, opens it, runs one statement and closes it, so
 * calls share no open connection and need no order. The Rid, SUid and Email properties are not
 * read by these methods.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SQLite;

namespace DalreLor
{
    class ForwardCard
    {
        SQLiteConnection litecon;
        SQLiteCommand litecmd;
        SQLiteDataAdapter liteadpt;
        DataSet ds;
        DataConnection dbconn = new DataConnection();
       
        /// <summary>
        /// 自动生成ID
        /// </summary>
        private int rid;
        /// <summary>
        /// 相应名片ID
        /// </summary>
        private int suid;
        /// <summary>
        /// 转交目标Email
        /// </summary>
        private string email;

        public int Rid
        {
            get { return rid; }
            set { rid = value; }
        }

        public int SUid
        {
            get { return suid; }
            set { suid = value; }
        }

        public string Email
        {
            get { return email; }
            set { email = value; }
        }
        /// <summary>
        /// 插入转交表项
        /// </summary>
        public String setForwardCardTableItem(int suid, string email)
        {
            // IsLocalStore 0 marks SUid as a card id, while the local-id variant below writes 1,
            // so readers must check that column to know what SUid holds.
            string strsql = "insert into SC_ForwardCard(SUid,Email,IsLocalStore) values ( " + suid + ", @Email, 0)";
            this.litecon = dbconn.DBConnection();
            this.litecon.Open();
            litecmd = new SQLiteCommand(strsql, litecon);
            // A null email is stored as an empty string.
            litecmd.Parameters.AddWithValue("@Email", email ?? "");
            litecmd.ExecuteNonQuery();
            this.litecon.Close();
            // Returns "0" whenever the insert completes; a failing statement throws instead.
            return "0";
        }

        public String setForwardLocalCardTableItem(int LocalID, string email)
        {
            string strsql = "insert into SC_ForwardCard(SUid,Email,IsLocalStore) values ( " + LocalID + ", @Email, 1)";
            this.litecon = dbconn.DBConnection();
            this.litecon.Open();
            litecmd = new SQLiteCommand(strsql, litecon);
            litecmd.Parameters.AddWithValue("@Email", email ?? "");
            litecmd.ExecuteNonQuery();
            this.litecon.Close();
            return "0";
        }
        /// <summary>
        /// 删除转交表项
        /// </summary>
        public String deleteForwardTableItem(int rid)
        {
            // An Rid that matches no row deletes nothing and still returns "0".
            string strsql = "Delete from SC_ForwardCard where Rid=" + rid;
            this.litecon = dbconn.DBConnection();
            this.litecon.Open();
            litecmd = new SQLiteCommand(strsql, litecon);
            litecmd.ExecuteNonQuery();
            this.litecon.Close();
            return "0";
        }
        /// <summary>
        /// 查询转交表项
        /// </summary>
        public DataSet selForwardCardItems()
        {
            string strsql = "select * from SC_ForwardCard";
            this.litecon = dbconn.DBConnection();
            this.litecon.Open();
            litecmd = new SQLiteCommand(strsql, litecon);
            liteadpt = new SQLiteDataAdapter(litecmd);
            // Closing before Fill does no harm, because the adapter opens a closed connection for
            // the fill and closes it again.
            this.litecon.Close();
            ds = new DataSet();
            // Fills one table with every row of SC_ForwardCard; an empty table gives a DataTable
            // with no rows.
            liteadpt.Fill(ds);
            return ds;
        }
    }
}
