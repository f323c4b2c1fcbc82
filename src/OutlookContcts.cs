/*
 * Stores e-mail addresses with a source label in the SQLite table SC_OutlookContacts, reads them
 * all back and deletes them by address. Each method opens a connection from DataConnection for one
 * statement and then closes it.
 */
using System;
using System.Data;
using System.Data.SQLite;

namespace DalreLor
{
    class OutlookContcts
    {
        SQLiteConnection litecon;
        SQLiteCommand litecmd;
        SQLiteDataAdapter liteadpt;
        DataSet ds;
        DataConnection dbconn = new DataConnection();

        private string email;
        private string source;

        public string Email
        {
            set { email = value; }
            get { return email; }
        }

        public string Source
        {
            set { source = value; }
            get { return source; }
        }

        public string setOutlookContacts(string email, string source)
        {
            // Both values are inlined with single quotes doubled, and a null one throws at Replace
            // before the connection opens.
            string sql = "insert into SC_OutlookContacts(Email, Source) values ('" + email.Replace("'", "''") + "','" + source.Replace("'", "''") + "')";

            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);           
            litecmd.ExecuteNonQuery();
            litecon.Close();
            return "0";
        }

        public DataSet getOutlookContacts()
        {
            string sql = "select Email,Source from SC_OutlookContacts";
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            // Fill opens the closed connection itself and closes it again, so closing before Fill
            // does not stop the read.
            liteadpt = new SQLiteDataAdapter(litecmd);
            litecon.Close();
            ds = new DataSet();
            liteadpt.Fill(ds);
            return ds;
        }

        public string deleteFromTable(string mail)
        {
            // Removes every row with that address, whatever its Source.
            string sql="delete from SC_OutlookContacts where Email=@mail";
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            litecmd.Parameters.AddWithValue("@mail", mail);
            litecmd.ExecuteNonQuery();
            litecon.Close();
            return "0";
        }

    }
}
