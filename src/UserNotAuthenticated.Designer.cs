namespace DalreLor
{
    partial class UserNotAuthenticated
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
            this.lInfo = new System.Windows.Forms.Label();
            this.btResend = new System.Windows.Forms.Button();
            this.btDiscard = new System.Windows.Forms.Button();
            this.lMessage = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lInfo
            // 
            this.lInfo.ForeColor = System.Drawing.Color.White;
            this.lInfo.Location = new System.Drawing.Point(12, 40);
            this.lInfo.Name = "lInfo";
            this.lInfo.Size = new System.Drawing.Size(274, 60);
            this.lInfo.Text = "Your e-mail is not validated yet.\nClick on the link sent to your e-mail to validate it, then log in again.";
            // 
            // btResend
            // 
            this.btResend.BackColor = System.Drawing.Color.White;
            this.btResend.Location = new System.Drawing.Point(58, 110);
            this.btResend.Name = "btResend";
            this.btResend.Size = new System.Drawing.Size(179, 23);
            this.btResend.TabIndex = 0;
            this.btResend.Text = "Resend validation mail";
            this.btResend.UseVisualStyleBackColor = false;
            this.btResend.Click += new System.EventHandler(this.btResend_Click);
            // 
            // btDiscard
            // 
            this.btDiscard.BackColor = System.Drawing.Color.White;
            this.btDiscard.Location = new System.Drawing.Point(58, 145);
            this.btDiscard.Name = "btDiscard";
            this.btDiscard.Size = new System.Drawing.Size(179, 23);
            this.btDiscard.TabIndex = 1;
            this.btDiscard.Text = "Discard registration";
            this.btDiscard.UseVisualStyleBackColor = false;
            this.btDiscard.Click += new System.EventHandler(this.btDiscard_Click);
            // 
            // lMessage
            // 
            this.lMessage.ForeColor = System.Drawing.Color.Wheat;
            this.lMessage.Location = new System.Drawing.Point(12, 185);
            this.lMessage.Name = "lMessage";
            this.lMessage.Size = new System.Drawing.Size(274, 40);
            // 
            // UserNotAuthenticated
            // 
            this.BackColor = System.Drawing.Color.DimGray;
            this.Controls.Add(this.lInfo);
            this.Controls.Add(this.btResend);
            this.Controls.Add(this.btDiscard);
            this.Controls.Add(this.lMessage);
            this.Name = "UserNotAuthenticated";
            this.Size = new System.Drawing.Size(298, 580);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lInfo;
        private System.Windows.Forms.Button btResend;
        private System.Windows.Forms.Button btDiscard;
        private System.Windows.Forms.Label lMessage;
    }
}
