using System;
using System.Data;
using System.Windows.Forms;

namespace DalreLor
{
    /// <summary>
    /// The home panel: the user's contacts, or those matching Form1.SearchText, and the pending
    /// exchange requests with Accept and Decline, which the next sync sends.
    /// </summary>
    public partial class UCMain : UserControl
    {
        private UserProfile userProfileObj = new UserProfile();
        private Inbox inboxObj = new Inbox();

        public UCMain()
        {
            InitializeComponent();
        }

        //the database is read on load: Form1 creates the first UCMain before the database is in place
        private void UCMain_Load(object sender, EventArgs e)
        {
            DataSet dsContacts;
            if (Form1.SearchText == "" || Form1.SearchText == "Search" || Form1.SearchText == "Search ")
                dsContacts = userProfileObj.iListContacts(Form1.userid);
            else
                dsContacts = userProfileObj.getMyContactsSearch(Form1.userid, Form1.SearchText);
            foreach (DataRow dr in dsContacts.Tables[0].Rows)
                lbContacts.Items.Add(dr["FirstName"] + " " + dr["LastName"] + " - " + dr["Organization"]);

            if (Form1.HIDE_INBOX_PANEL)
            {
                lInbox.Hide();
                flpInbox.Hide();
                return;
            }
            foreach (DataRow dr in inboxObj.igetAllInbox().Tables[0].Rows)
            {
                Panel row = new Panel();
                row.Size = new System.Drawing.Size(275, 30);
                Label name = new Label();
                name.Text = dr["Name"] + "\n" + dr["Organization"];
                name.SetBounds(0, 0, 165, 30);
                Button accept = new Button();
                accept.Text = "Accept";
                accept.SetBounds(165, 3, 55, 23);
                accept.Tag = 2;
                Button decline = new Button();
                decline.Text = "Decline";
                decline.SetBounds(220, 3, 55, 23);
                decline.Tag = 3;
                accept.Click += new EventHandler(answer_Click);
                decline.Click += new EventHandler(answer_Click);
                row.Controls.AddRange(new Control[] { name, accept, decline });
                row.Tag = int.Parse(dr["ExReqID"].ToString());
                flpInbox.Controls.Add(row);
            }
        }

        //stores 2 (accepted) or 3 (declined); ManAutoSync sends it at the next sync
        private void answer_Click(object sender, EventArgs e)
        {
            Control row = ((Control)sender).Parent;
            inboxObj.updateInboxItem((int)row.Tag, (int)((Control)sender).Tag);
            flpInbox.Controls.Remove(row);
            row.Dispose();
        }
    }
}
