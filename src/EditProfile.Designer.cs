namespace DalreLor
{
    partial class EditProfile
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
            this.lFirstName = new System.Windows.Forms.Label();
            this.tbFirstName = new System.Windows.Forms.TextBox();
            this.lMiddleName = new System.Windows.Forms.Label();
            this.tbMiddleName = new System.Windows.Forms.TextBox();
            this.lLastName = new System.Windows.Forms.Label();
            this.tbLastName = new System.Windows.Forms.TextBox();
            this.lSex = new System.Windows.Forms.Label();
            this.tbSex = new System.Windows.Forms.TextBox();
            this.lDesignation = new System.Windows.Forms.Label();
            this.tbDesignation = new System.Windows.Forms.TextBox();
            this.lOrganisation = new System.Windows.Forms.Label();
            this.tbOrganisation = new System.Windows.Forms.TextBox();
            this.lAddress1 = new System.Windows.Forms.Label();
            this.tbAddress1 = new System.Windows.Forms.TextBox();
            this.tbAddress2 = new System.Windows.Forms.TextBox();
            this.tbAddress3 = new System.Windows.Forms.TextBox();
            this.lCity = new System.Windows.Forms.Label();
            this.tbCity = new System.Windows.Forms.TextBox();
            this.lCountry = new System.Windows.Forms.Label();
            this.cbCountry = new System.Windows.Forms.ComboBox();
            this.lState = new System.Windows.Forms.Label();
            this.cbState = new System.Windows.Forms.ComboBox();
            this.lOtherState = new System.Windows.Forms.Label();
            this.tbOtherState = new System.Windows.Forms.TextBox();
            this.lPin = new System.Windows.Forms.Label();
            this.tbPin = new System.Windows.Forms.TextBox();
            this.lStd = new System.Windows.Forms.Label();
            this.tbStd = new System.Windows.Forms.TextBox();
            this.lPhone = new System.Windows.Forms.Label();
            this.tbPhone = new System.Windows.Forms.TextBox();
            this.lFax = new System.Windows.Forms.Label();
            this.tbFax = new System.Windows.Forms.TextBox();
            this.lMobile = new System.Windows.Forms.Label();
            this.tbMobile = new System.Windows.Forms.TextBox();
            this.lURL = new System.Windows.Forms.Label();
            this.tbURL = new System.Windows.Forms.TextBox();
            this.btSave = new System.Windows.Forms.Button();
            this.lMessage = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lFirstName
            // 
            this.lFirstName.AutoSize = true;
            this.lFirstName.Location = new System.Drawing.Point(12, 15);
            this.lFirstName.Name = "lFirstName";
            this.lFirstName.Size = new System.Drawing.Size(90, 13);
            this.lFirstName.Text = "First Name";
            // 
            // tbFirstName
            // 
            this.tbFirstName.Location = new System.Drawing.Point(110, 12);
            this.tbFirstName.Name = "tbFirstName";
            this.tbFirstName.Size = new System.Drawing.Size(170, 20);
            this.tbFirstName.TabIndex = 0;
            // 
            // lMiddleName
            // 
            this.lMiddleName.AutoSize = true;
            this.lMiddleName.Location = new System.Drawing.Point(12, 41);
            this.lMiddleName.Name = "lMiddleName";
            this.lMiddleName.Size = new System.Drawing.Size(90, 13);
            this.lMiddleName.Text = "Middle Name";
            // 
            // tbMiddleName
            // 
            this.tbMiddleName.Location = new System.Drawing.Point(110, 38);
            this.tbMiddleName.Name = "tbMiddleName";
            this.tbMiddleName.Size = new System.Drawing.Size(170, 20);
            this.tbMiddleName.TabIndex = 1;
            // 
            // lLastName
            // 
            this.lLastName.AutoSize = true;
            this.lLastName.Location = new System.Drawing.Point(12, 67);
            this.lLastName.Name = "lLastName";
            this.lLastName.Size = new System.Drawing.Size(90, 13);
            this.lLastName.Text = "Last Name";
            // 
            // tbLastName
            // 
            this.tbLastName.Location = new System.Drawing.Point(110, 64);
            this.tbLastName.Name = "tbLastName";
            this.tbLastName.Size = new System.Drawing.Size(170, 20);
            this.tbLastName.TabIndex = 2;
            // 
            // lSex
            // 
            this.lSex.AutoSize = true;
            this.lSex.Location = new System.Drawing.Point(12, 93);
            this.lSex.Name = "lSex";
            this.lSex.Size = new System.Drawing.Size(90, 13);
            this.lSex.Text = "Sex";
            // 
            // tbSex
            // 
            this.tbSex.Location = new System.Drawing.Point(110, 90);
            this.tbSex.Name = "tbSex";
            this.tbSex.Size = new System.Drawing.Size(170, 20);
            this.tbSex.TabIndex = 3;
            // 
            // lDesignation
            // 
            this.lDesignation.AutoSize = true;
            this.lDesignation.Location = new System.Drawing.Point(12, 119);
            this.lDesignation.Name = "lDesignation";
            this.lDesignation.Size = new System.Drawing.Size(90, 13);
            this.lDesignation.Text = "Designation";
            // 
            // tbDesignation
            // 
            this.tbDesignation.Location = new System.Drawing.Point(110, 116);
            this.tbDesignation.Name = "tbDesignation";
            this.tbDesignation.Size = new System.Drawing.Size(170, 20);
            this.tbDesignation.TabIndex = 4;
            // 
            // lOrganisation
            // 
            this.lOrganisation.AutoSize = true;
            this.lOrganisation.Location = new System.Drawing.Point(12, 145);
            this.lOrganisation.Name = "lOrganisation";
            this.lOrganisation.Size = new System.Drawing.Size(90, 13);
            this.lOrganisation.Text = "Organisation";
            // 
            // tbOrganisation
            // 
            this.tbOrganisation.Location = new System.Drawing.Point(110, 142);
            this.tbOrganisation.Name = "tbOrganisation";
            this.tbOrganisation.Size = new System.Drawing.Size(170, 20);
            this.tbOrganisation.TabIndex = 5;
            // 
            // lAddress1
            // 
            this.lAddress1.AutoSize = true;
            this.lAddress1.Location = new System.Drawing.Point(12, 171);
            this.lAddress1.Name = "lAddress1";
            this.lAddress1.Size = new System.Drawing.Size(90, 13);
            this.lAddress1.Text = "Address";
            // 
            // tbAddress1
            // 
            this.tbAddress1.Location = new System.Drawing.Point(110, 168);
            this.tbAddress1.Name = "tbAddress1";
            this.tbAddress1.Size = new System.Drawing.Size(170, 20);
            this.tbAddress1.TabIndex = 6;
            // 
            // tbAddress2
            // 
            this.tbAddress2.Location = new System.Drawing.Point(110, 194);
            this.tbAddress2.Name = "tbAddress2";
            this.tbAddress2.Size = new System.Drawing.Size(170, 20);
            this.tbAddress2.TabIndex = 7;
            // 
            // tbAddress3
            // 
            this.tbAddress3.Location = new System.Drawing.Point(110, 220);
            this.tbAddress3.Name = "tbAddress3";
            this.tbAddress3.Size = new System.Drawing.Size(170, 20);
            this.tbAddress3.TabIndex = 8;
            // 
            // lCity
            // 
            this.lCity.AutoSize = true;
            this.lCity.Location = new System.Drawing.Point(12, 249);
            this.lCity.Name = "lCity";
            this.lCity.Size = new System.Drawing.Size(90, 13);
            this.lCity.Text = "City";
            // 
            // tbCity
            // 
            this.tbCity.Location = new System.Drawing.Point(110, 246);
            this.tbCity.Name = "tbCity";
            this.tbCity.Size = new System.Drawing.Size(170, 20);
            this.tbCity.TabIndex = 9;
            // 
            // lCountry
            // 
            this.lCountry.AutoSize = true;
            this.lCountry.Location = new System.Drawing.Point(12, 275);
            this.lCountry.Name = "lCountry";
            this.lCountry.Size = new System.Drawing.Size(90, 13);
            this.lCountry.Text = "Country";
            // 
            // cbCountry
            // 
            this.cbCountry.Location = new System.Drawing.Point(110, 272);
            this.cbCountry.Name = "cbCountry";
            this.cbCountry.Size = new System.Drawing.Size(170, 20);
            this.cbCountry.TabIndex = 10;
            this.cbCountry.DisplayMember = "CountryName";
            this.cbCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCountry.ValueMember = "CountryID";
            this.cbCountry.SelectedIndexChanged += new System.EventHandler(this.cbCountry_SelectedIndexChanged);
            // 
            // lState
            // 
            this.lState.AutoSize = true;
            this.lState.Location = new System.Drawing.Point(12, 301);
            this.lState.Name = "lState";
            this.lState.Size = new System.Drawing.Size(90, 13);
            this.lState.Text = "State";
            // 
            // cbState
            // 
            this.cbState.Location = new System.Drawing.Point(110, 298);
            this.cbState.Name = "cbState";
            this.cbState.Size = new System.Drawing.Size(170, 20);
            this.cbState.TabIndex = 11;
            this.cbState.DisplayMember = "StateName";
            this.cbState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbState.ValueMember = "StateID";
            // 
            // lOtherState
            // 
            this.lOtherState.AutoSize = true;
            this.lOtherState.Location = new System.Drawing.Point(12, 327);
            this.lOtherState.Name = "lOtherState";
            this.lOtherState.Size = new System.Drawing.Size(90, 13);
            this.lOtherState.Text = "Other State";
            // 
            // tbOtherState
            // 
            this.tbOtherState.Location = new System.Drawing.Point(110, 324);
            this.tbOtherState.Name = "tbOtherState";
            this.tbOtherState.Size = new System.Drawing.Size(170, 20);
            this.tbOtherState.TabIndex = 12;
            // 
            // lPin
            // 
            this.lPin.AutoSize = true;
            this.lPin.Location = new System.Drawing.Point(12, 353);
            this.lPin.Name = "lPin";
            this.lPin.Size = new System.Drawing.Size(90, 13);
            this.lPin.Text = "Pin";
            // 
            // tbPin
            // 
            this.tbPin.Location = new System.Drawing.Point(110, 350);
            this.tbPin.Name = "tbPin";
            this.tbPin.Size = new System.Drawing.Size(170, 20);
            this.tbPin.TabIndex = 13;
            // 
            // lStd
            // 
            this.lStd.AutoSize = true;
            this.lStd.Location = new System.Drawing.Point(12, 379);
            this.lStd.Name = "lStd";
            this.lStd.Size = new System.Drawing.Size(90, 13);
            this.lStd.Text = "City Code";
            // 
            // tbStd
            // 
            this.tbStd.Location = new System.Drawing.Point(110, 376);
            this.tbStd.Name = "tbStd";
            this.tbStd.Size = new System.Drawing.Size(170, 20);
            this.tbStd.TabIndex = 14;
            // 
            // lPhone
            // 
            this.lPhone.AutoSize = true;
            this.lPhone.Location = new System.Drawing.Point(12, 405);
            this.lPhone.Name = "lPhone";
            this.lPhone.Size = new System.Drawing.Size(90, 13);
            this.lPhone.Text = "Phone";
            // 
            // tbPhone
            // 
            this.tbPhone.Location = new System.Drawing.Point(110, 402);
            this.tbPhone.Name = "tbPhone";
            this.tbPhone.Size = new System.Drawing.Size(170, 20);
            this.tbPhone.TabIndex = 15;
            // 
            // lFax
            // 
            this.lFax.AutoSize = true;
            this.lFax.Location = new System.Drawing.Point(12, 431);
            this.lFax.Name = "lFax";
            this.lFax.Size = new System.Drawing.Size(90, 13);
            this.lFax.Text = "Fax";
            // 
            // tbFax
            // 
            this.tbFax.Location = new System.Drawing.Point(110, 428);
            this.tbFax.Name = "tbFax";
            this.tbFax.Size = new System.Drawing.Size(170, 20);
            this.tbFax.TabIndex = 16;
            // 
            // lMobile
            // 
            this.lMobile.AutoSize = true;
            this.lMobile.Location = new System.Drawing.Point(12, 457);
            this.lMobile.Name = "lMobile";
            this.lMobile.Size = new System.Drawing.Size(90, 13);
            this.lMobile.Text = "Mobile";
            // 
            // tbMobile
            // 
            this.tbMobile.Location = new System.Drawing.Point(110, 454);
            this.tbMobile.Name = "tbMobile";
            this.tbMobile.Size = new System.Drawing.Size(170, 20);
            this.tbMobile.TabIndex = 17;
            // 
            // lURL
            // 
            this.lURL.AutoSize = true;
            this.lURL.Location = new System.Drawing.Point(12, 483);
            this.lURL.Name = "lURL";
            this.lURL.Size = new System.Drawing.Size(90, 13);
            this.lURL.Text = "Web Site";
            // 
            // tbURL
            // 
            this.tbURL.Location = new System.Drawing.Point(110, 480);
            this.tbURL.Name = "tbURL";
            this.tbURL.Size = new System.Drawing.Size(170, 20);
            this.tbURL.TabIndex = 18;
            // 
            // btSave
            // 
            this.btSave.Location = new System.Drawing.Point(110, 510);
            this.btSave.Name = "btSave";
            this.btSave.Size = new System.Drawing.Size(100, 23);
            this.btSave.TabIndex = 19;
            this.btSave.Text = "Save";
            this.btSave.Click += new System.EventHandler(this.btSave_Click);
            // 
            // lMessage
            // 
            this.lMessage.ForeColor = System.Drawing.Color.DarkRed;
            this.lMessage.Location = new System.Drawing.Point(12, 542);
            this.lMessage.Name = "lMessage";
            this.lMessage.Size = new System.Drawing.Size(268, 40);
            // 
            // EditProfile
            // 
            this.ClientSize = new System.Drawing.Size(294, 592);
            this.Controls.Add(this.lFirstName);
            this.Controls.Add(this.tbFirstName);
            this.Controls.Add(this.lMiddleName);
            this.Controls.Add(this.tbMiddleName);
            this.Controls.Add(this.lLastName);
            this.Controls.Add(this.tbLastName);
            this.Controls.Add(this.lSex);
            this.Controls.Add(this.tbSex);
            this.Controls.Add(this.lDesignation);
            this.Controls.Add(this.tbDesignation);
            this.Controls.Add(this.lOrganisation);
            this.Controls.Add(this.tbOrganisation);
            this.Controls.Add(this.lAddress1);
            this.Controls.Add(this.tbAddress1);
            this.Controls.Add(this.tbAddress2);
            this.Controls.Add(this.tbAddress3);
            this.Controls.Add(this.lCity);
            this.Controls.Add(this.tbCity);
            this.Controls.Add(this.lCountry);
            this.Controls.Add(this.cbCountry);
            this.Controls.Add(this.lState);
            this.Controls.Add(this.cbState);
            this.Controls.Add(this.lOtherState);
            this.Controls.Add(this.tbOtherState);
            this.Controls.Add(this.lPin);
            this.Controls.Add(this.tbPin);
            this.Controls.Add(this.lStd);
            this.Controls.Add(this.tbStd);
            this.Controls.Add(this.lPhone);
            this.Controls.Add(this.tbPhone);
            this.Controls.Add(this.lFax);
            this.Controls.Add(this.tbFax);
            this.Controls.Add(this.lMobile);
            this.Controls.Add(this.tbMobile);
            this.Controls.Add(this.lURL);
            this.Controls.Add(this.tbURL);
            this.Controls.Add(this.btSave);
            this.Controls.Add(this.lMessage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "EditProfile";
            this.Text = "DalreLor - My Profile";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.EditProfile_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lFirstName;
        private System.Windows.Forms.TextBox tbFirstName;
        private System.Windows.Forms.Label lMiddleName;
        private System.Windows.Forms.TextBox tbMiddleName;
        private System.Windows.Forms.Label lLastName;
        private System.Windows.Forms.TextBox tbLastName;
        private System.Windows.Forms.Label lSex;
        private System.Windows.Forms.TextBox tbSex;
        private System.Windows.Forms.Label lDesignation;
        private System.Windows.Forms.TextBox tbDesignation;
        private System.Windows.Forms.Label lOrganisation;
        private System.Windows.Forms.TextBox tbOrganisation;
        private System.Windows.Forms.Label lAddress1;
        private System.Windows.Forms.TextBox tbAddress1;
        private System.Windows.Forms.TextBox tbAddress2;
        private System.Windows.Forms.TextBox tbAddress3;
        private System.Windows.Forms.Label lCity;
        private System.Windows.Forms.TextBox tbCity;
        private System.Windows.Forms.Label lCountry;
        private System.Windows.Forms.ComboBox cbCountry;
        private System.Windows.Forms.Label lState;
        private System.Windows.Forms.ComboBox cbState;
        private System.Windows.Forms.Label lOtherState;
        private System.Windows.Forms.TextBox tbOtherState;
        private System.Windows.Forms.Label lPin;
        private System.Windows.Forms.TextBox tbPin;
        private System.Windows.Forms.Label lStd;
        private System.Windows.Forms.TextBox tbStd;
        private System.Windows.Forms.Label lPhone;
        private System.Windows.Forms.TextBox tbPhone;
        private System.Windows.Forms.Label lFax;
        private System.Windows.Forms.TextBox tbFax;
        private System.Windows.Forms.Label lMobile;
        private System.Windows.Forms.TextBox tbMobile;
        private System.Windows.Forms.Label lURL;
        private System.Windows.Forms.TextBox tbURL;
        private System.Windows.Forms.Button btSave;
        private System.Windows.Forms.Label lMessage;
    }
}
