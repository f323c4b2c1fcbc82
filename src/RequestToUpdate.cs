/*
 * Keeps update requests in SC_ReqToUpdate, each a DUid card id with a message, and lets callers
 * add, remove or list them. Each method opens its own connection from DataConnection for one
 * statement and closes it. The DUid and Message properties are not read here.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SQLite;

namespace DalreLor
{
    class RequestToUpdate
    {
        SQLiteConnection litecon;
        SQLiteCommand litecmd;
        SQLiteDataAdapter liteadpt;
        DataSet ds;
        DataConnection dbconn = new DataConnection();
        

        /// <summary>
        /// 获取名片ID
        /// </summary>
        private int duid;
        /// <summary>
        /// 留言
        /// </summary>
        private string message;
        public int DUid
        {
            get { return duid; }
            set { duid = value; }
        }

        public string Message
        {
            get { return message; }
            set { message = value; }
        }
        /// <summary>
        /// 插入更新表项
        /// </summary>
        public String setReqToUpdateTableItem(int duid, string message)
        {
            // The message goes in as a parameter, and a null message is stored as an empty string.
            string strsql = "insert into SC_ReqToUpdate(DUid,Message) values ( " + duid + ",@Message)";
            this.litecon = dbconn.DBConnection();
            this.litecon.Open();
            litecmd = new SQLiteCommand(strsql, litecon);
            litecmd.Parameters.AddWithValue("@Message", message ?? "");
            litecmd.ExecuteNonQuery();
            this.litecon.Close();
            return "0";
        }
        /// <summary>
        /// 删除更新表项
        /// </summary>
        public String deleteReqToUpdateTableItem(int duid)
        {
            // Keyed on DUid rather than a row id, so every request for that card is removed at
            // once; a DUid with no requests is not an error.
            string strsql = "Delete from SC_ReqToUpdate where DUid=" + duid;
            this.litecon = dbconn.DBConnection();
            this.litecon.Open();
            litecmd = new SQLiteCommand(strsql, litecon);
            litecmd.ExecuteNonQuery();
            this.litecon.Close();
            return "0";
        }
        /// <summary>
        /// 查询更新表项
        /// </summary>
        public DataSet selReqToUpdateItems()
        {
            string strsql = "select * from SC_ReqToUpdate";
            this.litecon = dbconn.DBConnection();
            this.litecon.Open();
            litecmd = new SQLiteCommand(strsql, litecon);
            liteadpt = new SQLiteDataAdapter(litecmd);
            // Fill reopens the closed connection for the query and closes it again, returning all
            // requests in one table.
            this.litecon.Close();
            ds = new DataSet();
            liteadpt.Fill(ds);
            return ds;
        }
    }
}
