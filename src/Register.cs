/*
 * Registers a new account from the form's fields and, once the service accepts it, stores the same
 * data locally under the placeholder id -1. The constructor fills the country list, and each
 * country change rebinds the state list from the place lookups, so both combos supply ids for the
 * profile. btRegister_Click checks the e-mail and password and calls the web service. It writes
 * the settings, profile and primary e-mail rows only after the service returns a non-zero id.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace DalreLor
{
    /// <summary>
    /// Signs up a new user with the service and keeps the local placeholders (UserID -1) that
    /// Form1 removes after the first good sync.
    /// </summary>
    public partial class Register : Form
    {
        private UserProfile userProfileObj = new UserProfile();
        private UserEmails userEmailsObj = new UserEmails();
        private UserSettings userSettingsObj = new UserSettings();
        private PlaceBind placeBindObj = new PlaceBind();
        private global::DalreLor.DalreLor.CyviVioClient servObj = new global::DalreLor.DalreLor.CyviVioClient();

        public Register()
        {
            InitializeComponent();
            cbCountry.DataSource = placeBindObj.CountryBind().Tables[0];
        }

        private void cbCountry_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Leaves the state list as it is while no country value is selected.
            if (cbCountry.SelectedValue != null)
                cbState.DataSource = placeBindObj.StateBind(Convert.ToInt32(cbCountry.SelectedValue)).Tables[0];
        }

        private void btRegister_Click(object sender, EventArgs e)
        {
            if (tbEmail.Text.Trim() == "")
            {
                lMessage.Text = "Please enter your e-mail";
                return;
            }
            // Unlike the e-mail, the password is not trimmed, so a password of only spaces passes
            // this check and is sent as typed.
            if (tbPassword.Text == "")
            {
                lMessage.Text = "Please enter a password";
                return;
            }
            UserProfile profile = new UserProfile();
            profile.UserID = -1;
            profile.EID = -1;
            profile.FName = tbFirstName.Text;
            profile.MName = tbMiddleName.Text;
            profile.LName = tbLastName.Text;
            profile.Sex = tbSex.Text;
            profile.Designation = tbDesignation.Text;
            profile.Organisation = tbOrganisation.Text;
            profile.Address1 = tbAddress1.Text;
            profile.Address2 = tbAddress2.Text;
            profile.Address3 = tbAddress3.Text;
            profile.City = tbCity.Text;
            // Convert.ToInt32 turns a null SelectedValue into 0, so an empty country or state list
            // gives id 0.
            profile.CountryID = Convert.ToInt32(cbCountry.SelectedValue);
            profile.StateID = Convert.ToInt32(cbState.SelectedValue);
            profile.OtherState = tbOtherState.Text;
            profile.Pin = tbPin.Text;
            profile.Stdcode = tbStd.Text;
            profile.PhNo = tbPhone.Text;
            profile.Fax = tbFax.Text;
            profile.Mobile = tbMobile.Text;
            profile.URL = tbURL.Text;

            int uid;
            try
            {
                // The e-mail is trimmed the same way here and in the local rows, so the address
                // sent to the server matches the one stored locally.
                uid = servObj.Client_RegisterNewUser(tbEmail.Text.Trim(), tbPassword.Text, Form1.deviceid, profile.FName, profile.MName, profile.LName, profile.Sex, profile.Designation,
                    profile.Organisation, profile.Address1, profile.Address2, profile.Address3, profile.City, profile.StateID, profile.CountryID, profile.Pin, profile.Stdcode,
                    profile.PhNo, profile.Fax, profile.Mobile, 0, 0, profile.URL, profile.OtherState);
            }
            catch (Exception)
            {
                lMessage.Text = "DalreLor Server maybe down.\nPlease try again later";
                return;
            }
            // A returned id of 0 means the service refused the address. In that case, or after an
            // exception, nothing local is written.
            if (uid == 0)
            {
                lMessage.Text = "This e-mail is already registered";
                return;
            }

            // Read before setInitialUserSettings adds its row, so it is true only when no settings
            // existed before this registration.
            Form1.insertSettings = userSettingsObj.getUserSettings().Tables[0].Rows.Count == 0;
            userSettingsObj.setInitialUserSettings(-1, tbEmail.Text.Trim(), Form1.deviceid, tbPassword.Text);
            // A profile left under -1 by an earlier registration is updated rather than inserted a
            // second time.
            if (userProfileObj.getUserProfile(-1).Tables[0].Rows.Count > 0)
                userProfileObj.UpdateRegisterUserProfile(profile);
            else
                userProfileObj.RegisterUserProfile(profile);
            userEmailsObj.deleteContactsEmails(-1);
            // The shared field is both the data object and the item passed to setUserEmailsItem,
            // so its properties are set on it before the call.
            userEmailsObj.EID = -1;
            userEmailsObj.UserID = -1;
            userEmailsObj.Email = tbEmail.Text.Trim();
            userEmailsObj.IsPrimary = 1;
            userEmailsObj.setUserEmailsItem(userEmailsObj);
            lMessage.Text = "Registration done. Please validate your e-mail\nfrom the mail sent to you, then log in";
        }
    }
}
