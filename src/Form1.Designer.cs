namespace DalreLor
{
    partial class Form1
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.button1 = new System.Windows.Forms.Button();
            this.panel0Login = new System.Windows.Forms.Panel();
            this.pbLoader = new System.Windows.Forms.PictureBox();
            this.btLogin = new System.Windows.Forms.Button();
            this.tbPassword = new System.Windows.Forms.TextBox();
            this.btNewUser = new System.Windows.Forms.Button();
            this.lUserRegFail2 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.lUserRegFail3 = new System.Windows.Forms.Label();
            this.tbUserName = new System.Windows.Forms.TextBox();
            this.lUserRegFail1 = new System.Windows.Forms.Label();
            this.btKnowMore = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.prgBar = new System.Windows.Forms.ProgressBar();
            this.lUserRegFail4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lProgressInfo = new System.Windows.Forms.Label();
            this.lforgotPassword = new System.Windows.Forms.Label();
            this.tbSearch = new System.Windows.Forms.TextBox();
            this.ContainerPanel = new System.Windows.Forms.Panel();
            this.wbHelp = new System.Windows.Forms.WebBrowser();
            this.llHome = new System.Windows.Forms.LinkLabel();
            this.llProfile = new System.Windows.Forms.LinkLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.llHelp = new System.Windows.Forms.LinkLabel();
            this.llAbout = new System.Windows.Forms.LinkLabel();
            this.llSync = new System.Windows.Forms.LinkLabel();
            this.llBack = new System.Windows.Forms.LinkLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.MenuMinimize = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.About = new System.Windows.Forms.ToolStripMenuItem();
            this.Video = new System.Windows.Forms.ToolStripMenuItem();
            this.EditProfile = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuInvite = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSyncNow = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuClose = new System.Windows.Forms.ToolStripMenuItem();
            this.wbFeeds = new System.Windows.Forms.WebBrowser();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pbSearch = new System.Windows.Forms.PictureBox();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.panelNotification = new System.Windows.Forms.Panel();
            this.lNotificationHeader = new System.Windows.Forms.Label();
            this.lNotificationContent = new System.Windows.Forms.Label();
            this.pbNotificationClose = new System.Windows.Forms.PictureBox();
            this.pbAbout = new System.Windows.Forms.Panel();
            this.llDalreLorLink = new System.Windows.Forms.LinkLabel();
            this.label7 = new System.Windows.Forms.Label();
            this.labelCopyright = new System.Windows.Forms.Label();
            this.labelVersion = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.wbSendUserInfo = new System.Windows.Forms.WebBrowser();
            this.panel0Login.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLoader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSearch)).BeginInit();
            this.panelNotification.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbNotificationClose)).BeginInit();
            this.pbAbout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(213, 53);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 3;
            this.button1.Text = "Swap";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // panel0Login
            // 
            this.panel0Login.BackColor = System.Drawing.Color.CornflowerBlue;
            this.panel0Login.Controls.Add(this.wbSendUserInfo);
            this.panel0Login.Controls.Add(this.pbLoader);
            this.panel0Login.Controls.Add(this.btLogin);
            this.panel0Login.Controls.Add(this.tbPassword);
            this.panel0Login.Controls.Add(this.btNewUser);
            this.panel0Login.Controls.Add(this.lUserRegFail2);
            this.panel0Login.Controls.Add(this.pictureBox1);
            this.panel0Login.Controls.Add(this.label5);
            this.panel0Login.Controls.Add(this.lUserRegFail3);
            this.panel0Login.Controls.Add(this.tbUserName);
            this.panel0Login.Controls.Add(this.lUserRegFail1);
            this.panel0Login.Controls.Add(this.btKnowMore);
            this.panel0Login.Controls.Add(this.label4);
            this.panel0Login.Controls.Add(this.prgBar);
            this.panel0Login.Controls.Add(this.lUserRegFail4);
            this.panel0Login.Controls.Add(this.label1);
            this.panel0Login.Controls.Add(this.lProgressInfo);
            this.panel0Login.Controls.Add(this.lforgotPassword);
            this.panel0Login.Location = new System.Drawing.Point(0, 0);
            this.panel0Login.Name = "panel0Login";
            this.panel0Login.Size = new System.Drawing.Size(298, 687);
            this.panel0Login.TabIndex = 16;
            // 
            // pbLoader
            // 
            this.pbLoader.Image = global::DalreLor.Properties.Resources._3loader;
            this.pbLoader.Location = new System.Drawing.Point(82, 428);
            this.pbLoader.Name = "pbLoader";
            this.pbLoader.Size = new System.Drawing.Size(126, 22);
            this.pbLoader.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbLoader.TabIndex = 10;
            this.pbLoader.TabStop = false;
            // 
            // btLogin
            // 
            this.btLogin.BackColor = System.Drawing.Color.White;
            this.btLogin.Location = new System.Drawing.Point(82, 427);
            this.btLogin.Name = "btLogin";
            this.btLogin.Size = new System.Drawing.Size(123, 23);
            this.btLogin.TabIndex = 4;
            this.btLogin.Text = "Login";
            this.btLogin.UseVisualStyleBackColor = false;
            this.btLogin.Click += new System.EventHandler(this.btLogin_Click);
            // 
            // tbPassword
            // 
            this.tbPassword.BackColor = System.Drawing.Color.White;
            this.tbPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPassword.ForeColor = System.Drawing.Color.DimGray;
            this.tbPassword.Location = new System.Drawing.Point(36, 371);
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.PasswordChar = '*';
            this.tbPassword.Size = new System.Drawing.Size(220, 22);
            this.tbPassword.TabIndex = 3;
            this.tbPassword.Click += new System.EventHandler(this.tbPassword_Click);
            // 
            // btNewUser
            // 
            this.btNewUser.BackColor = System.Drawing.Color.Transparent;
            this.btNewUser.Location = new System.Drawing.Point(58, 135);
            this.btNewUser.Name = "btNewUser";
            this.btNewUser.Size = new System.Drawing.Size(179, 23);
            this.btNewUser.TabIndex = 1;
            this.btNewUser.Text = "New User - Sign Up";
            this.btNewUser.UseVisualStyleBackColor = false;
            this.btNewUser.Click += new System.EventHandler(this.btNewUser_Click);
            // 
            // lUserRegFail2
            // 
            this.lUserRegFail2.AutoSize = true;
            this.lUserRegFail2.BackColor = System.Drawing.Color.CornflowerBlue;
            this.lUserRegFail2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lUserRegFail2.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lUserRegFail2.Location = new System.Drawing.Point(33, 207);
            this.lUserRegFail2.Name = "lUserRegFail2";
            this.lUserRegFail2.Size = new System.Drawing.Size(39, 13);
            this.lUserRegFail2.TabIndex = 20;
            this.lUserRegFail2.Text = "EMAIL";
            this.lUserRegFail2.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::DalreLor.Properties.Resources.dalrelorMAINHeader;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(298, 79);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 9;
            this.pictureBox1.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label5.Location = new System.Drawing.Point(34, 356);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(57, 14);
            this.label5.TabIndex = 14;
            this.label5.Text = "Password";
            // 
            // lUserRegFail3
            // 
            this.lUserRegFail3.AutoSize = true;
            this.lUserRegFail3.BackColor = System.Drawing.Color.CornflowerBlue;
            this.lUserRegFail3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lUserRegFail3.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lUserRegFail3.Location = new System.Drawing.Point(33, 233);
            this.lUserRegFail3.Name = "lUserRegFail3";
            this.lUserRegFail3.Size = new System.Drawing.Size(218, 13);
            this.lUserRegFail3.TabIndex = 21;
            this.lUserRegFail3.Text = "Discard previous registration to register again";
            this.lUserRegFail3.Visible = false;
            // 
            // tbUserName
            // 
            this.tbUserName.BackColor = System.Drawing.Color.White;
            this.tbUserName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbUserName.ForeColor = System.Drawing.Color.DimGray;
            this.tbUserName.Location = new System.Drawing.Point(36, 309);
            this.tbUserName.Name = "tbUserName";
            this.tbUserName.Size = new System.Drawing.Size(220, 22);
            this.tbUserName.TabIndex = 2;
            this.tbUserName.Click += new System.EventHandler(this.tbUserName_Click);
            // 
            // lUserRegFail1
            // 
            this.lUserRegFail1.AutoSize = true;
            this.lUserRegFail1.BackColor = System.Drawing.Color.CornflowerBlue;
            this.lUserRegFail1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lUserRegFail1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lUserRegFail1.Location = new System.Drawing.Point(33, 192);
            this.lUserRegFail1.Name = "lUserRegFail1";
            this.lUserRegFail1.Size = new System.Drawing.Size(217, 13);
            this.lUserRegFail1.TabIndex = 19;
            this.lUserRegFail1.Text = "You have already registered with the email id";
            this.lUserRegFail1.Visible = false;
            // 
            // btKnowMore
            // 
            this.btKnowMore.Location = new System.Drawing.Point(58, 95);
            this.btKnowMore.Name = "btKnowMore";
            this.btKnowMore.Size = new System.Drawing.Size(179, 23);
            this.btKnowMore.TabIndex = 0;
            this.btKnowMore.Text = "Help / How To";
            this.btKnowMore.UseVisualStyleBackColor = true;
            this.btKnowMore.Click += new System.EventHandler(this.btKnowMore_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label4.Location = new System.Drawing.Point(34, 294);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(125, 14);
            this.label4.TabIndex = 13;
            this.label4.Text = "Username : A valid Email";
            // 
            // prgBar
            // 
            this.prgBar.ForeColor = System.Drawing.Color.YellowGreen;
            this.prgBar.Location = new System.Drawing.Point(19, 644);
            this.prgBar.Name = "prgBar";
            this.prgBar.Size = new System.Drawing.Size(263, 23);
            this.prgBar.TabIndex = 17;
            this.prgBar.Visible = false;
            // 
            // lUserRegFail4
            // 
            this.lUserRegFail4.AutoSize = true;
            this.lUserRegFail4.BackColor = System.Drawing.Color.CornflowerBlue;
            this.lUserRegFail4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lUserRegFail4.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lUserRegFail4.Location = new System.Drawing.Point(33, 248);
            this.lUserRegFail4.Name = "lUserRegFail4";
            this.lUserRegFail4.Size = new System.Drawing.Size(33, 13);
            this.lUserRegFail4.TabIndex = 22;
            this.lUserRegFail4.Text = "Line4";
            this.lUserRegFail4.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.GreenYellow;
            this.label1.Location = new System.Drawing.Point(23, 498);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(193, 20);
            this.label1.TabIndex = 8;
            this.label1.Text = "Login to access DalreLor !";
            // 
            // lProgressInfo
            // 
            this.lProgressInfo.AutoSize = true;
            this.lProgressInfo.BackColor = System.Drawing.Color.Transparent;
            this.lProgressInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lProgressInfo.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lProgressInfo.Location = new System.Drawing.Point(17, 670);
            this.lProgressInfo.Name = "lProgressInfo";
            this.lProgressInfo.Size = new System.Drawing.Size(110, 12);
            this.lProgressInfo.TabIndex = 24;
            this.lProgressInfo.Text = "Downloading contacts...  ";
            this.lProgressInfo.Visible = false;
            // 
            // lforgotPassword
            // 
            this.lforgotPassword.AutoSize = true;
            this.lforgotPassword.BackColor = System.Drawing.Color.Transparent;
            this.lforgotPassword.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lforgotPassword.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lforgotPassword.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lforgotPassword.Location = new System.Drawing.Point(34, 396);
            this.lforgotPassword.Name = "lforgotPassword";
            this.lforgotPassword.Size = new System.Drawing.Size(97, 14);
            this.lforgotPassword.TabIndex = 23;
            this.lforgotPassword.Text = "Forgot Password?";
            this.lforgotPassword.Click += new System.EventHandler(this.lforgotPassword_Click);
            // 
            // tbSearch
            // 
            this.tbSearch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSearch.ForeColor = System.Drawing.Color.DarkGray;
            this.tbSearch.ImeMode = System.Windows.Forms.ImeMode.On;
            this.tbSearch.Location = new System.Drawing.Point(27, 4);
            this.tbSearch.Name = "tbSearch";
            this.tbSearch.Size = new System.Drawing.Size(267, 15);
            this.tbSearch.TabIndex = 5;
            this.tbSearch.Tag = "";
            this.tbSearch.Text = "Search";
            this.toolTip1.SetToolTip(this.tbSearch, " ");
            this.tbSearch.Click += new System.EventHandler(this.tbSearch_Click);
            this.tbSearch.TextChanged += new System.EventHandler(this.tbSearch_TextChanged);
            // 
            // ContainerPanel
            // 
            this.ContainerPanel.BackColor = System.Drawing.Color.DimGray;
            this.ContainerPanel.Location = new System.Drawing.Point(0, 46);
            this.ContainerPanel.Name = "ContainerPanel";
            this.ContainerPanel.Size = new System.Drawing.Size(298, 580);
            this.ContainerPanel.TabIndex = 0;
            // 
            // wbHelp
            // 
            this.wbHelp.Location = new System.Drawing.Point(364, 122);
            this.wbHelp.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbHelp.Name = "wbHelp";
            this.wbHelp.ScriptErrorsSuppressed = true;
            this.wbHelp.ScrollBarsEnabled = false;
            this.wbHelp.Size = new System.Drawing.Size(298, 581);
            this.wbHelp.TabIndex = 0;
            // 
            // llHome
            // 
            this.llHome.ActiveLinkColor = System.Drawing.Color.Black;
            this.llHome.AutoSize = true;
            this.llHome.BackColor = System.Drawing.Color.Transparent;
            this.llHome.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llHome.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llHome.LinkColor = System.Drawing.Color.DarkBlue;
            this.llHome.Location = new System.Drawing.Point(3, 4);
            this.llHome.Name = "llHome";
            this.llHome.Size = new System.Drawing.Size(43, 14);
            this.llHome.TabIndex = 19;
            this.llHome.TabStop = true;
            this.llHome.Text = "Home";
            this.llHome.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llHome_LinkClicked);
            // 
            // llProfile
            // 
            this.llProfile.ActiveLinkColor = System.Drawing.Color.Black;
            this.llProfile.AutoSize = true;
            this.llProfile.BackColor = System.Drawing.Color.Transparent;
            this.llProfile.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llProfile.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llProfile.LinkColor = System.Drawing.Color.DarkBlue;
            this.llProfile.Location = new System.Drawing.Point(56, 3);
            this.llProfile.Name = "llProfile";
            this.llProfile.Size = new System.Drawing.Size(48, 16);
            this.llProfile.TabIndex = 20;
            this.llProfile.TabStop = true;
            this.llProfile.Text = "Profile";
            this.llProfile.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llProfile_LinkClicked);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.AliceBlue;
            this.panel2.Controls.Add(this.llHelp);
            this.panel2.Controls.Add(this.llAbout);
            this.panel2.Controls.Add(this.llSync);
            this.panel2.Controls.Add(this.llBack);
            this.panel2.Controls.Add(this.llHome);
            this.panel2.Controls.Add(this.llProfile);
            this.panel2.Location = new System.Drawing.Point(-1, 24);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(299, 22);
            this.panel2.TabIndex = 21;
            // 
            // llHelp
            // 
            this.llHelp.ActiveLinkColor = System.Drawing.Color.Black;
            this.llHelp.AutoSize = true;
            this.llHelp.BackColor = System.Drawing.Color.Transparent;
            this.llHelp.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llHelp.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llHelp.LinkColor = System.Drawing.Color.DarkBlue;
            this.llHelp.Location = new System.Drawing.Point(250, 2);
            this.llHelp.Name = "llHelp";
            this.llHelp.Size = new System.Drawing.Size(15, 16);
            this.llHelp.TabIndex = 24;
            this.llHelp.TabStop = true;
            this.llHelp.Text = "?";
            this.llHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llHelp_LinkClicked);
            // 
            // llAbout
            // 
            this.llAbout.ActiveLinkColor = System.Drawing.Color.Black;
            this.llAbout.AutoSize = true;
            this.llAbout.BackColor = System.Drawing.Color.Transparent;
            this.llAbout.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llAbout.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llAbout.LinkColor = System.Drawing.Color.DarkBlue;
            this.llAbout.Location = new System.Drawing.Point(114, 3);
            this.llAbout.Name = "llAbout";
            this.llAbout.Size = new System.Drawing.Size(47, 16);
            this.llAbout.TabIndex = 23;
            this.llAbout.TabStop = true;
            this.llAbout.Text = "About";
            this.llAbout.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llAbout_LinkClicked);
            // 
            // llSync
            // 
            this.llSync.ActiveLinkColor = System.Drawing.Color.White;
            this.llSync.AutoSize = true;
            this.llSync.BackColor = System.Drawing.Color.Transparent;
            this.llSync.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llSync.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llSync.LinkColor = System.Drawing.Color.CornflowerBlue;
            this.llSync.Location = new System.Drawing.Point(112, 3);
            this.llSync.Name = "llSync";
            this.llSync.Size = new System.Drawing.Size(88, 16);
            this.llSync.TabIndex = 22;
            this.llSync.TabStop = true;
            this.llSync.Text = "Synchronize";
            this.llSync.Visible = false;
            // 
            // llBack
            // 
            this.llBack.ActiveLinkColor = System.Drawing.Color.Black;
            this.llBack.AutoSize = true;
            this.llBack.BackColor = System.Drawing.Color.Transparent;
            this.llBack.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llBack.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llBack.LinkColor = System.Drawing.Color.DarkBlue;
            this.llBack.Location = new System.Drawing.Point(271, 3);
            this.llBack.Name = "llBack";
            this.llBack.Size = new System.Drawing.Size(26, 16);
            this.llBack.TabIndex = 21;
            this.llBack.TabStop = true;
            this.llBack.Text = "<<";
            this.llBack.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llBack_LinkClicked);
            // 
            // MenuMinimize
            // 
            this.MenuMinimize.Name = "MenuMinimize";
            this.MenuMinimize.Size = new System.Drawing.Size(32, 19);
            // 
            // MenuOptions
            // 
            this.MenuOptions.Name = "MenuOptions";
            this.MenuOptions.Size = new System.Drawing.Size(32, 19);
            // 
            // About
            // 
            this.About.Name = "About";
            this.About.Size = new System.Drawing.Size(32, 19);
            // 
            // Video
            // 
            this.Video.Name = "Video";
            this.Video.Size = new System.Drawing.Size(32, 19);
            // 
            // EditProfile
            // 
            this.EditProfile.Name = "EditProfile";
            this.EditProfile.Size = new System.Drawing.Size(32, 19);
            // 
            // MenuInvite
            // 
            this.MenuInvite.Name = "MenuInvite";
            this.MenuInvite.Size = new System.Drawing.Size(32, 19);
            // 
            // MenuSyncNow
            // 
            this.MenuSyncNow.Name = "MenuSyncNow";
            this.MenuSyncNow.Size = new System.Drawing.Size(32, 19);
            // 
            // MenuClose
            // 
            this.MenuClose.Name = "MenuClose";
            this.MenuClose.Size = new System.Drawing.Size(32, 19);
            // 
            // wbFeeds
            // 
            this.wbFeeds.IsWebBrowserContextMenuEnabled = false;
            this.wbFeeds.Location = new System.Drawing.Point(-6, 625);
            this.wbFeeds.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbFeeds.Name = "wbFeeds";
            this.wbFeeds.ScriptErrorsSuppressed = true;
            this.wbFeeds.ScrollBarsEnabled = false;
            this.wbFeeds.Size = new System.Drawing.Size(304, 70);
            this.wbFeeds.TabIndex = 24;
            this.wbFeeds.Url = new System.Uri("http://vendorsite.example/air/rss-ticker/index.htm", System.UriKind.Absolute);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Black;
            this.panel1.Location = new System.Drawing.Point(0, 625);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(298, 4);
            this.panel1.TabIndex = 23;
            // 
            // pbSearch
            // 
            this.pbSearch.BackColor = System.Drawing.Color.White;
            this.pbSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbSearch.Image = global::DalreLor.Properties.Resources.search_bk;
            this.pbSearch.InitialImage = null;
            this.pbSearch.Location = new System.Drawing.Point(0, 0);
            this.pbSearch.Name = "pbSearch";
            this.pbSearch.Size = new System.Drawing.Size(298, 24);
            this.pbSearch.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbSearch.TabIndex = 4;
            this.pbSearch.TabStop = false;
            // 
            // webBrowser1
            // 
            this.webBrowser1.AllowNavigation = false;
            this.webBrowser1.Location = new System.Drawing.Point(0, 688);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(10, 10);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.ScriptErrorsSuppressed = true;
            this.webBrowser1.ScrollBarsEnabled = false;
            this.webBrowser1.Size = new System.Drawing.Size(298, 15);
            this.webBrowser1.TabIndex = 26;
            this.webBrowser1.Url = new System.Uri("http://vendorsite.example/dotnet/DalreLorNewsTicker.html", System.UriKind.Absolute);
            // 
            // panelNotification
            // 
            this.panelNotification.BackColor = System.Drawing.Color.Ivory;
            this.panelNotification.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelNotification.Controls.Add(this.lNotificationHeader);
            this.panelNotification.Controls.Add(this.lNotificationContent);
            this.panelNotification.Controls.Add(this.pbNotificationClose);
            this.panelNotification.Location = new System.Drawing.Point(0, 670);
            this.panelNotification.Name = "panelNotification";
            this.panelNotification.Size = new System.Drawing.Size(298, 33);
            this.panelNotification.TabIndex = 27;
            this.panelNotification.Visible = false;
            // 
            // lNotificationHeader
            // 
            this.lNotificationHeader.AutoSize = true;
            this.lNotificationHeader.BackColor = System.Drawing.Color.Ivory;
            this.lNotificationHeader.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lNotificationHeader.ForeColor = System.Drawing.Color.Maroon;
            this.lNotificationHeader.Location = new System.Drawing.Point(3, 1);
            this.lNotificationHeader.Name = "lNotificationHeader";
            this.lNotificationHeader.Size = new System.Drawing.Size(31, 14);
            this.lNotificationHeader.TabIndex = 2;
            this.lNotificationHeader.Text = "Title";
            // 
            // lNotificationContent
            // 
            this.lNotificationContent.AutoSize = true;
            this.lNotificationContent.BackColor = System.Drawing.Color.Ivory;
            this.lNotificationContent.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lNotificationContent.ForeColor = System.Drawing.Color.Maroon;
            this.lNotificationContent.Location = new System.Drawing.Point(4, 17);
            this.lNotificationContent.Name = "lNotificationContent";
            this.lNotificationContent.Size = new System.Drawing.Size(280, 14);
            this.lNotificationContent.TabIndex = 1;
            this.lNotificationContent.Text = "10 New contact(s) / 100 Contact(s) Deleted / 10 Pending";
            // 
            // pbNotificationClose
            // 
            this.pbNotificationClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbNotificationClose.Image = global::DalreLor.Properties.Resources.closeapp;
            this.pbNotificationClose.Location = new System.Drawing.Point(277, 1);
            this.pbNotificationClose.Name = "pbNotificationClose";
            this.pbNotificationClose.Size = new System.Drawing.Size(16, 16);
            this.pbNotificationClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbNotificationClose.TabIndex = 0;
            this.pbNotificationClose.TabStop = false;
            this.pbNotificationClose.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // pbAbout
            // 
            this.pbAbout.BackColor = System.Drawing.Color.White;
            this.pbAbout.Controls.Add(this.llDalreLorLink);
            this.pbAbout.Controls.Add(this.label7);
            this.pbAbout.Controls.Add(this.labelCopyright);
            this.pbAbout.Controls.Add(this.labelVersion);
            this.pbAbout.Controls.Add(this.pictureBox2);
            this.pbAbout.Location = new System.Drawing.Point(0, 48);
            this.pbAbout.Name = "pbAbout";
            this.pbAbout.Size = new System.Drawing.Size(298, 159);
            this.pbAbout.TabIndex = 28;
            // 
            // llDalreLorLink
            // 
            this.llDalreLorLink.AutoSize = true;
            this.llDalreLorLink.Location = new System.Drawing.Point(141, 144);
            this.llDalreLorLink.Name = "llDalreLorLink";
            this.llDalreLorLink.Size = new System.Drawing.Size(137, 13);
            this.llDalreLorLink.TabIndex = 5;
            this.llDalreLorLink.TabStop = true;
            this.llDalreLorLink.Text = "http://www.vendorsite.example";
            this.llDalreLorLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llDalreLorLink_LinkClicked);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.MediumBlue;
            this.label7.Location = new System.Drawing.Point(33, 144);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(110, 13);
            this.label7.TabIndex = 4;
            this.label7.Text = "For More Information :";
            // 
            // labelCopyright
            // 
            this.labelCopyright.AutoSize = true;
            this.labelCopyright.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCopyright.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelCopyright.Location = new System.Drawing.Point(10, 109);
            this.labelCopyright.Name = "labelCopyright";
            this.labelCopyright.Size = new System.Drawing.Size(35, 14);
            this.labelCopyright.TabIndex = 3;
            this.labelCopyright.Text = "label6";
            // 
            // labelVersion
            // 
            this.labelVersion.AutoSize = true;
            this.labelVersion.Font = new System.Drawing.Font("Book Antiqua", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelVersion.ForeColor = System.Drawing.Color.DarkSeaGreen;
            this.labelVersion.Location = new System.Drawing.Point(8, 73);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(227, 19);
            this.labelVersion.TabIndex = 1;
            this.labelVersion.Text = "DalreLor Application Version";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::DalreLor.Properties.Resources.dalrelor_logo;
            this.pictureBox2.Location = new System.Drawing.Point(51, 9);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(197, 56);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 0;
            this.pictureBox2.TabStop = false;
            // 
            // wbSendUserInfo
            // 
            this.wbSendUserInfo.Location = new System.Drawing.Point(116, 456);
            this.wbSendUserInfo.Name = "wbSendUserInfo";
            this.wbSendUserInfo.ScriptErrorsSuppressed = true;
            this.wbSendUserInfo.ScrollBarsEnabled = false;
            this.wbSendUserInfo.Size = new System.Drawing.Size(0, 0);
            this.wbSendUserInfo.TabIndex = 25;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(810, 703);
            this.Controls.Add(this.pbAbout);
            this.Controls.Add(this.panelNotification);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.wbHelp);
            this.Controls.Add(this.panel0Login);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tbSearch);
            this.Controls.Add(this.ContainerPanel);
            this.Controls.Add(this.pbSearch);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.wbFeeds);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "::: DalreLor :::";
            this.Resize += new System.EventHandler(this.Form1_Resize);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.panel0Login.ResumeLayout(false);
            this.panel0Login.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLoader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSearch)).EndInit();
            this.panelNotification.ResumeLayout(false);
            this.panelNotification.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbNotificationClose)).EndInit();
            this.pbAbout.ResumeLayout(false);
            this.pbAbout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.PictureBox pbSearch;
        private System.Windows.Forms.TextBox tbSearch;
        private System.Windows.Forms.ToolStripMenuItem MenuMinimize;
        private System.Windows.Forms.ToolStripMenuItem MenuOptions;
        private System.Windows.Forms.ToolStripMenuItem MenuInvite;
        private System.Windows.Forms.ToolStripMenuItem MenuSyncNow;
        private System.Windows.Forms.ToolStripMenuItem MenuClose;
        private System.Windows.Forms.Button btLogin;
        private System.Windows.Forms.TextBox tbPassword;
        private System.Windows.Forms.TextBox tbUserName;
        private System.Windows.Forms.ToolStripMenuItem About;
        private System.Windows.Forms.ToolStripMenuItem Video;
        private System.Windows.Forms.ToolStripMenuItem EditProfile;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pbLoader;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btKnowMore;
        public System.Windows.Forms.ProgressBar prgBar;
        public System.Windows.Forms.Panel panel0Login;
        public System.Windows.Forms.Button btNewUser;
        public System.Windows.Forms.Label lUserRegFail1;
        public System.Windows.Forms.Label lUserRegFail2;
        public System.Windows.Forms.Label lUserRegFail3;
        public System.Windows.Forms.Label lUserRegFail4;
        public System.Windows.Forms.Panel ContainerPanel;
        private System.Windows.Forms.LinkLabel llHome;
        private System.Windows.Forms.LinkLabel llProfile;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.LinkLabel llBack;
        private System.Windows.Forms.LinkLabel llSync;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.LinkLabel llAbout;
        private System.Windows.Forms.WebBrowser wbFeeds;
        private System.Windows.Forms.LinkLabel llHelp;
        private System.Windows.Forms.WebBrowser wbHelp;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lforgotPassword;
        private System.Windows.Forms.Label lProgressInfo;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.Panel panelNotification;
        private System.Windows.Forms.PictureBox pbNotificationClose;
        private System.Windows.Forms.Label lNotificationContent;
        private System.Windows.Forms.Label lNotificationHeader;
        private System.Windows.Forms.Panel pbAbout;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label labelCopyright;
        private System.Windows.Forms.Label labelVersion;
        private System.Windows.Forms.LinkLabel llDalreLorLink;
        private System.Windows.Forms.WebBrowser wbSendUserInfo;
    }
}
