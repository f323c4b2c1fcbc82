/*
 * Loads the signed-in user's profile row into the form, lets the user edit it, and on save writes
 * it locally before sending the same values to the service. The constructor fills the country list
 * first, so that setting the country raises the index-change handler, which loads that country's
 * states before the state is selected. One timestamp string is shared by the local update, the
 * edit date and the service call. Latitude and longitude are read once at load and sent back
 * unchanged.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace DalreLor
{
    /// <summary>
    /// Edits the user's own card: saved locally, then sent to the service. Closing it lets Form1's
    /// Profile link open it again and syncs.
    /// </summary>
    public partial class EditProfile : Form
    {
        private UserProfile userProfileObj = new UserProfile();
        private UserSettings userSettingsObj = new UserSettings();
        private PlaceBind placeBindObj = new PlaceBind();
        private global::DalreLor.DalreLor.CyviVioClient servObj = new global::DalreLor.DalreLor.CyviVioClient();
        /// <summary>
        /// Key of the primary e-mail row, stored with the profile; it stays 0 if no row is marked
        /// primary, and the last such row wins if several are.
        /// </summary>
        private int eid;
        private float lattitude, longitude;

        public EditProfile()
        {
            InitializeComponent();
            cbCountry.DataSource = placeBindObj.CountryBind().Tables[0];

            // Rows[0] throws if the user has no profile row.
            DataRow dr = userProfileObj.getUserProfile(Form1.userid).Tables[0].Rows[0];
            tbFirstName.Text = dr["FirstName"].ToString();
            tbMiddleName.Text = dr["MiddleName"].ToString();
            tbLastName.Text = dr["LastName"].ToString();
            tbSex.Text = dr["Sex"].ToString();
            tbDesignation.Text = dr["Designation"].ToString();
            tbOrganisation.Text = dr["Organization"].ToString();
            tbAddress1.Text = dr["UserAddress1"].ToString();
            tbAddress2.Text = dr["UserAddress2"].ToString();
            tbAddress3.Text = dr["UserAddress3"].ToString();
            tbCity.Text = dr["City"].ToString();
            // Must precede the state line: this assignment fires cbCountry_SelectedIndexChanged,
            // which rebinds cbState to this country's states.
            cbCountry.SelectedValue = dr["CountryID"];
            cbState.SelectedValue = dr["StateID"];
            tbOtherState.Text = dr["OtherState"].ToString();
            tbPin.Text = dr["Pin"].ToString();
            tbStd.Text = dr["Std"].ToString();
            tbPhone.Text = dr["PhoneNo"].ToString();
            tbFax.Text = dr["FaxNo"].ToString();
            tbMobile.Text = dr["MobileNo"].ToString();
            tbURL.Text = dr["OrganizationUrl"].ToString();
            // A value that fails to parse leaves 0, for example an empty cell.
            float.TryParse(dr["Latitude"].ToString(), out lattitude);
            float.TryParse(dr["Longitude"].ToString(), out longitude);

            //the card keeps pointing at the user's primary e-mail
            foreach (DataRow email in new UserEmails().getAllMyEmails().Tables[0].Rows)
                if (email["IsPrimary"].ToString() == "1")
                    eid = int.Parse(email["EID"].ToString());
        }

        private void cbCountry_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips rebinding while no country is selected, so Convert.ToInt32 never sees a null
            // selection.
            if (cbCountry.SelectedValue != null)
                cbState.DataSource = placeBindObj.StateBind(Convert.ToInt32(cbCountry.SelectedValue)).Tables[0];
        }

        private void btSave_Click(object sender, EventArgs e)
        {
            // Whitespace-only names are rejected too, because the text is trimmed first.
            if (tbFirstName.Text.Trim() == "")
            {
                lMessage.Text = "Please enter your first name";
                return;
            }
            UserProfile profile = new UserProfile();
            profile.UserID = Form1.userid;
            profile.EID = eid;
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
            // Convert.ToInt32 turns a null selection into 0.
            profile.CountryID = Convert.ToInt32(cbCountry.SelectedValue);
            profile.StateID = Convert.ToInt32(cbState.SelectedValue);
            profile.OtherState = tbOtherState.Text;
            profile.Pin = tbPin.Text;
            profile.Stdcode = tbStd.Text;
            profile.PhNo = tbPhone.Text;
            profile.Fax = tbFax.Text;
            profile.Mobile = tbMobile.Text;
            profile.URL = tbURL.Text;

            // A single timestamp, such as "2024-01-05 14:30:00", keeps the local record, the edit
            // date and the server copy in agreement.
            string date = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            userProfileObj.updateMyProfile(date, profile);
            // The local save finishes before the network call, so a server failure still leaves
            // the edits stored on this computer.
            userSettingsObj.updateEditDate(date, Form1.deviceid);
            try
            {
                servObj.Client_UpdateProfile(Form1.userid, Form1.deviceid, profile.FName, profile.MName, profile.LName, profile.Sex, profile.Designation, profile.Organisation,
                    profile.Address1, profile.Address2, profile.Address3, profile.City, profile.StateID, profile.CountryID, profile.Pin, profile.PhNo, profile.Fax, profile.Mobile,
                    profile.Stdcode, lattitude, longitude, profile.URL, profile.OtherState, date);
                // Runs only if the service call returns without throwing.
                userSettingsObj.updateToServerOK(Form1.deviceid);
                lMessage.Text = "Your profile has been saved";
            }
            catch (Exception)
            {
                lMessage.Text = "Your profile has been saved on this computer.\nDalreLor Server maybe down, please try again later";
            }
        }

        private void EditProfile_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clearing the flag lets Form1 open this form again; the sync then pushes any edit the
            // server has not yet accepted.
            Form1.PROFILE_IS_SHOWING = false;
            Form1.Sync_ProfileEdited();
        }
    }
}
