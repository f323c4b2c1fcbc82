/*
 * Stores, deletes and lists rows of SC_Introduce, each linking the SUid card id to the DUid card
 * id. As in the other table classes, each method opens a fresh connection from DataConnection for
 * a single statement and closes it afterwards. The Rid, SUid and DUid properties are not used by
 * the methods.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SQLite;

namespace DalreLor
{
    class Introduce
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
        /// 得到名片ID
        /// </summary>
        private int duid;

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
        public int DUid
        {
            get { return duid; }
            set { duid = value; }
        }
        /// <summary>
        /// 插入介绍表项
        /// </summary>
        public String setIntroduceTableItem(int suid, int duid)
        {
            // Both ids are numbers written straight into the statement; Rid is not given, so its
            // value is left to the table.
            string strsql = "insert into SC_Introduce(SUid,DUid) values ( " + suid + "," + duid + ")";
            this.litecon = dbconn.DBConnection();
            this.litecon.Open();
            litecmd = new SQLiteCommand(strsql, litecon);
            litecmd.ExecuteNonQuery();
            this.litecon.Close();
            // The "0" result carries no information, and errors surface as exceptions.
            return "0";
        }
        /// <summary>
        /// 删除介绍表项
        /// </summary>
        public String deleteIntroduceTableItem(int rid)
        {
            // Deletes by the row's own Rid rather than by card id, so callers first need the Rid
            // from selIntroduceItems.
            string strsql = "Delete from SC_Introduce where Rid=" + rid;
            this.litecon = dbconn.DBConnection();
            this.litecon.Open();
            litecmd = new SQLiteCommand(strsql, litecon);
            litecmd.ExecuteNonQuery();
            this.litecon.Close();
            return "0";
        }
        /// <summary>
        /// 查询介绍表项
        /// </summary>
        public DataSet selIntroduceItems()
        {
            string strsql = "select * from SC_Introduce";
            this.litecon = dbconn.DBConnection();
            this.litecon.Open();
            litecmd = new SQLiteCommand(strsql, litecon);
            liteadpt = new SQLiteDataAdapter(litecmd);
            // Fill opens the closed connection itself and closes it again, returning all of
            // SC_Introduce in one table.
            this.litecon.Close();
            ds = new DataSet();
            liteadpt.Fill(ds);
            return ds;
        }
    }
}
