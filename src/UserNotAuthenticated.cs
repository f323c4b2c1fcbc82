/*
 * Lets a user whose e-mail is not yet validated ask the service to resend the validation mail or
 * to discard the registration, using Form1's stored e-mail, password and device id. A discard
 * removes the local -1 profile, e-mails and settings only after the service confirms it.
 */
using System;
using System.Windows.Forms;

namespace DalreLor
{
    /// <summary>
    /// Shown in Form1's ContainerPanel when a login's e-mail is not validated: resends the
    /// validation mail, or discards the registration and its local placeholders.
    /// </summary>
    public partial class UserNotAuthenticated : UserControl
    {
        private global::DalreLor.DalreLor.CyviVioClient servObj = new global::DalreLor.DalreLor.CyviVioClient();

        public UserNotAuthenticated()
        {
            InitializeComponent();
        }

        private void btResend_Click(object sender, EventArgs e)
        {
            try
            {
                // The e-mail is passed as both the first and the third argument. A result of 0
                // means failure and any other value means success.
                if (servObj.Client_ResendAuthenticationEmail(Form1.UserEmailID, Form1.UserPassword, Form1.UserEmailID, Form1.deviceid) == 0)
                    lMessage.Text = "The validation mail could not be sent";
                else
                    lMessage.Text = "The validation mail has been sent again to\n" + Form1.UserEmailID;
            }
            catch (Exception)
            {
                lMessage.Text = "DalreLor Server maybe down.\nPlease try again later";
            }
        }

        private void btDiscard_Click(object sender, EventArgs e)
        {
            try
            {
                if (servObj.Client_DiscardUser(Form1.UserEmailID, Form1.UserPassword, Form1.deviceid) == 0)
                {
                    lMessage.Text = "The registration could not be discarded";
                    return;
                }
            }
            catch (Exception)
            {
                lMessage.Text = "DalreLor Server maybe down.\nPlease try again later";
                return;
            }
            // Reached only when the service returned non-zero, so after a refusal or an exception
            // the local placeholders stay for another try.
            new UserProfile().deleteContact(-1);
            new UserEmails().deleteContactsEmails(-1);
            new UserSettings().deleteSettings(-1);
            lMessage.Text = "Your registration has been discarded";
        }
    }
}
