namespace DalreLor
{
    partial class UCMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.lContacts = new System.Windows.Forms.Label();
            this.lbContacts = new System.Windows.Forms.ListBox();
            this.lInbox = new System.Windows.Forms.Label();
            this.flpInbox = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // lContacts
            // 
            this.lContacts.AutoSize = true;
            this.lContacts.ForeColor = System.Drawing.Color.White;
            this.lContacts.Location = new System.Drawing.Point(3, 3);
            this.lContacts.Name = "lContacts";
            this.lContacts.Size = new System.Drawing.Size(49, 13);
            this.lContacts.TabIndex = 0;
            this.lContacts.Text = "Contacts";
            // 
            // lbContacts
            // 
            this.lbContacts.Location = new System.Drawing.Point(0, 20);
            this.lbContacts.Name = "lbContacts";
            this.lbContacts.Size = new System.Drawing.Size(298, 329);
            this.lbContacts.TabIndex = 1;
            // 
            // lInbox
            // 
            this.lInbox.AutoSize = true;
            this.lInbox.ForeColor = System.Drawing.Color.White;
            this.lInbox.Location = new System.Drawing.Point(3, 356);
            this.lInbox.Name = "lInbox";
            this.lInbox.Size = new System.Drawing.Size(93, 13);
            this.lInbox.TabIndex = 2;
            this.lInbox.Text = "Pending Requests";
            // 
            // flpInbox
            // 
            this.flpInbox.AutoScroll = true;
            this.flpInbox.BackColor = System.Drawing.Color.WhiteSmoke;
            this.flpInbox.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpInbox.Location = new System.Drawing.Point(0, 374);
            this.flpInbox.Name = "flpInbox";
            this.flpInbox.Size = new System.Drawing.Size(298, 206);
            this.flpInbox.TabIndex = 3;
            this.flpInbox.WrapContents = false;
            // 
            // UCMain
            // 
            this.BackColor = System.Drawing.Color.DimGray;
            this.Controls.Add(this.lContacts);
            this.Controls.Add(this.lbContacts);
            this.Controls.Add(this.lInbox);
            this.Controls.Add(this.flpInbox);
            this.Name = "UCMain";
            this.Size = new System.Drawing.Size(298, 580);
            this.Load += new System.EventHandler(this.UCMain_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lContacts;
        private System.Windows.Forms.ListBox lbContacts;
        private System.Windows.Forms.Label lInbox;
        private System.Windows.Forms.FlowLayoutPanel flpInbox;
    }
}
