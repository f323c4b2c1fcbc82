namespace DalreLor
{
    partial class ForgotPassword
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.wbForgotPassword = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // wbForgotPassword
            // 
            this.wbForgotPassword.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbForgotPassword.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbForgotPassword.Name = "wbForgotPassword";
            this.wbForgotPassword.ScriptErrorsSuppressed = true;
            this.wbForgotPassword.TabIndex = 0;
            this.wbForgotPassword.Url = new System.Uri("http://vendorsite.example/dotnet/ForgotPassword.html", System.UriKind.Absolute);
            // 
            // ForgotPassword
            // 
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.Controls.Add(this.wbForgotPassword);
            this.Name = "ForgotPassword";
            this.Text = "DalreLor - Forgot Password";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.WebBrowser wbForgotPassword;
    }
}
