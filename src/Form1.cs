/*
 * Runs the main window of a contact sync client. At first construction it puts the local database
 * file in place, classifies the stored settings row, wires the background workers, and shows
 * either the login panel or the main view. Login runs a connectivity check and a credential sync
 * on BWValidatingImage; for an authenticated user it then runs a full download on initialsync,
 * whose completion starts the timed sync through AutoSync and mansync. Most state lives in static
 * fields that are shared across instances and reachable from outside the form, such as userid,
 * deviceid, the IS_SYNCING and *_IS_SHOWING flags and the notification text. A separate thread
 * reads a remote XML file to offer newer versions, and the handlers here show and hide the
 * notification panel, the About panel and the help browser.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Data.SQLite;
using System.Management;
using System.Threading;
using System.Reflection;

using DalreLor;
namespace DalreLor
{
   public partial class Form1 : Form
    {
        #region Variables

        /// <summary>
        /// Shared settings accessor. CheckForLoginInfo uses it to classify the stored login state,
        /// and the login completion handler uses it to write the initial settings row.
        /// </summary>
        private static UserSettings userSettingsObj = new UserSettings();
        private static global::DalreLor.DalreLor.CyviVioClient servObj = new global::DalreLor.DalreLor.CyviVioClient();
        /// <summary>
        /// Filled once from constants in the constructor and used to pin the window to the right
        /// edge of the screen.
        /// </summary>
        private static int screenHeight, screenWidth;

        /// <summary>
        /// Runs the first full download after a successful login. Its DoWork is static and reports
        /// progress from 0 to 100, which initialsync_ProgressChanged maps to status text.
        /// </summary>
        public static System.ComponentModel.BackgroundWorker initialsync = new System.ComponentModel.BackgroundWorker();
        /// <summary>
        /// Shared by initialsync_DoWork, which drives its steps, and by the two completion
        /// handlers, which read its status strings and its static AddedLength and UpdatedLength
        /// counts.
        /// </summary>
        private static syncAll syncall = new syncAll();
        /// <summary>
        /// Login sync object. btLogin_Click stores the typed credentials in it, and
        /// BWValidatingImage_DoWork runs its sync method; its userid and noconnection are then read
        /// on the UI thread.
        /// </summary>
        private static SyncTrans syncro = new SyncTrans();

        /// <summary>
        /// Runs the recurring sync through syncManual inside mansync_DoWork.
        /// </summary>
        private static ManAutoSync manauto = new ManAutoSync();

        /// <summary>
        /// Recurring sync worker, started by the timer, by F5, by Sync_ProfileEdited and once on a
        /// normal load. Each of these starters checks IsBusy first, because RunWorkerAsync throws
        /// when the worker is already running.
        /// </summary>
        public static System.ComponentModel.BackgroundWorker mansync = new System.ComponentModel.BackgroundWorker();

        /// <summary>
        /// Runs the pings and the login sync off the UI thread, so the form keeps painting while
        /// they complete.
        /// </summary>
        public static System.ComponentModel.BackgroundWorker BWValidatingImage = new System.ComponentModel.BackgroundWorker();
        /// <summary>
        /// Only waits three seconds; its completion hides the About panel. While it is busy,
        /// further About clicks are ignored.
        /// </summary>
        public static System.ComponentModel.BackgroundWorker BWShowAbout = new System.ComponentModel.BackgroundWorker();
        /// <summary>
        /// Waits NOTIFICATION_SLEEP_TIME seconds, then hides the notification panel and clears the
        /// added and updated counts.
        /// </summary>
        public static System.ComponentModel.BackgroundWorker BWNotificationCloser = new System.ComponentModel.BackgroundWorker();

        /// <summary>
        /// Seconds the notification stays open. showNotification overwrites it with its timeout
        /// argument just before starting BWNotificationCloser.
        /// </summary>
        private static int NOTIFICATION_SLEEP_TIME=3;
        //Tracks the system tray icon
        private System.Windows.Forms.NotifyIcon trayIcon = new System.Windows.Forms.NotifyIcon();
        /// <summary>
        /// Copied into Content for the notification shown when the first full sync completes.
        /// </summary>
        public static string SyncNotification="";
        /// <summary>
        /// Title and Content are the header and body that showNotification displays; callers set
        /// them before calling it.
        /// </summary>
        public static string Title="";
        public static string Content="";
        public static int NumberOfRecords = 1;
        /// <summary>
        /// showNotificationByLength lists names from here, one per line, for its first Length
        /// entries when operation is 1; UpdatedContacts serves every other operation the same way.
        /// Each array holds ten entries.
        /// </summary>
        public static string[] AddedContacts = new string[10];
        public static string[] UpdatedContacts = new string[10];

        /// <summary>
        /// Server user id of the signed-in account. It comes from settings on a normal load or from
        /// syncro after login, and initialsync_DoWork copies it into syncall.
        /// </summary>
        public static int userid;
        public static int profileid;
        /// <summary>
        /// Built in the constructor from the processor id, the C: volume serial and the MAC
        /// address, then written into the settings row and copied into syncall.
        /// </summary>
        public static string deviceid;
        public static string lastsync;
        public static int IsUpdated;
        /// <summary>
        /// Copied from syncro after login. When true, the login flow shows the server-down message
        /// but still writes a settings row.
        /// </summary>
        private static bool noconnection = false;
        /// <summary>
        /// UserEmailID and UserPassword hold the address and password from the last login attempt.
        /// They are used when writing the settings row for an account whose email is not yet
        /// authenticated.
        /// </summary>
        public static string UserEmailID;
        public static string UserPassword;
        private static int NEW_USER_BUTTON_OPERATION = 0;
        /// <summary>
        /// Result of IsConnectedToInternet: 0 means the public host is not reachable, 1 means it is
        /// reachable but the app server is not, and 2 means both are reachable.
        /// BWValidatingImage_DoWork sets it on the worker thread, and its completion handler reads
        /// it on the UI thread.
        /// </summary>
        private static int CONNECTION_CHECK;

        /// <summary>
        /// m_CheckForUpdates runs CheckForUpdates. It stays null until the normal-load path in the
        /// constructor creates it.
        /// </summary>
        private Thread t, m_CheckForUpdates;
        /// <summary>
        /// Interval timer for the recurring sync; each AutoSync call replaces it with a fresh
        /// instance.
        /// </summary>
        public static System.Windows.Forms.Timer syncTimer;

        public static bool insertSettings;
        /// <summary>
        /// Guards the one-time setup in the constructor. A later Form1 instance only builds its
        /// controls and skips loading settings, attaching handlers and starting workers.
        /// </summary>
        public static bool IS_INITIAL_EXECUTION = true;

        EditProfile ep;

        /// <summary>
        /// PROFILE_IS_SHOWING, ABOUT_IS_SHOWING and HELP_IS_SHOWING are public static, so code
        /// outside Form1 can read or change them. HELP_IS_SHOWING is shared by the login-screen
        /// help button and the ? link.
        /// </summary>
        public static bool PROFILE_IS_SHOWING = false;
        public static bool ABOUT_IS_SHOWING = false;
        public static bool HELP_IS_SHOWING = false;

        /// <summary>
        /// Set by Sync_ProfileEdited so that the next mansync completion skips its notification;
        /// that completion then clears it.
        /// </summary>
        public static bool Is_Profile_Closed_Sync = false;
        public static bool HIDE_INBOX_PANEL = false;

        /// <summary>
        /// True from the moment a recurring sync is started until mansync_RunWorkerCompleted runs.
        /// </summary>
        public static bool IS_SYNCING = false;

        /// <summary>
        /// Set only while btNewUser_Click runs its connectivity check and opens the Register form.
        /// </summary>
        public static bool REGISTER_IS_SHOWING = false;

        private AboutBox1 about;

        /// <summary>
        /// Filter text copied from tbSearch on each change, just before a new UCMain is shown.
        /// </summary>
        public static string SearchText;

        /// <summary>
        /// Navigation history table with columns id, HID, HName, StringParameter and IntParameter.
        /// It is created once in the constructor and edited only through addRowHistory,
        /// delRowHistory and ClearHistory.
        /// </summary>
        public static System.Data.DataSet HISTORY_DATA;

        public int LastScreen;

        /// <summary>
        /// Drive letter of the Windows directory, for example C from C:\Windows.
        /// </summary>
        public static string WinD;
        
        #endregion

        #region DesktopAppVersion
        /// <summary>
        /// Version of the running assembly as text. It is shown on the About panel and compared
        /// with the version stored in settings on a normal load.
        /// </summary>
        public string AssemblyVersion { get { return Assembly.GetExecutingAssembly().GetName().Version.ToString(); } }

        public string AssemblyCopyright
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyCopyrightAttribute)attributes[0]).Copyright;
            }
        }
        /// <summary>
        /// Same lookup as AssemblyCopyright, for the company attribute; returns an empty string
        /// when the attribute is absent.
        /// </summary>
        public string AssemblyCompany
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyCompanyAttribute)attributes[0]).Company;
            }
        }
        #endregion

        /// <summary>
        /// Builds the window. For the first instance only, it then prepares the AppData folder and
        /// database file, classifies the stored login state, wires the background workers, and
        /// shows either the login panel or the main view.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            if (IS_INITIAL_EXECUTION)
            {
                #region History data initializatioon
                // History starts empty on each launch. Columns added by name alone are typed as
                // string, which is why addRowHistory parses HID back with Int32.Parse.
                HISTORY_DATA = new DataSet();
                HISTORY_DATA.Tables.Add();
                HISTORY_DATA.Tables[0].Columns.Add("id");
                HISTORY_DATA.Tables[0].Columns.Add("HID");
                HISTORY_DATA.Tables[0].Columns.Add("HName");
                HISTORY_DATA.Tables[0].Columns.Add("StringParameter");
                HISTORY_DATA.Tables[0].Columns.Add("IntParameter");
                #endregion

                #region Form1 Initialization
                // KeyPreview lets the form receive Ctrl+Delete and F5 even when a child control
                // has focus.
                this.KeyPreview = true;
                this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);

                labelVersion.Text = String.Format("DalreLor Application Version {0}", AssemblyVersion);
                labelCopyright.Text = AssemblyCopyright;
                
                int WIDTH = constants.APP_WIDTH;
                Form1.syncTimer = new System.Windows.Forms.Timer();
                screenWidth = constants.getScreenWidth();
                screenHeight = constants.getScreenHeight();
                // Pins the window near the top right of the screen. For example, with a
                // 1366-pixel-wide screen and an APP_WIDTH of 298, x = 1366 − 298 − 11 = 1057 and
                // the width is 309, so the right edge lands at 1366.
                this.SetBounds(screenWidth - WIDTH - 11, 3, WIDTH + 11, 735);
                SearchText = "";
                #endregion

                #region Checking for Local AppData folder
                // Creates the per-user CyviVio folder so the database copy below has a target
                // directory.
                DirectoryInfo diAppData = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\CyviVio\\");
                if (!diAppData.Exists)
                {
                    diAppData.Create();
                }
                #endregion

                #region Alerting for possible file deletion
                String Stid_appDir = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\CyviVio\\Stid_Trace";
                FileInfo fiDBInAppData = new FileInfo(Stid_appDir);
                FileInfo fiDBInAppDataPackage = new FileInfo(Environment.CurrentDirectory + "\\Stid_Trace");
                FileInfo fiCheckFileUsage = new FileInfo(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\1.dbdel");

                // The marker file 1.dbdel beside the executable records that the packaged
                // Stid_Trace has already been copied to AppData. Without the marker, the packaged
                // copy is written, replacing any existing one; with the marker, nothing is copied,
                // even if the AppData copy is gone. DeleteDatabase_And_Exit removes both files, so
                // the next launch copies a fresh database.
                if (!fiDBInAppData.Exists)
                {
                    if (!fiCheckFileUsage.Exists)
                    {
                        fiCheckFileUsage.Create().Close();
                        fiDBInAppDataPackage.CopyTo(Stid_appDir);
                    }
                }
                else
                {
                    if (!fiCheckFileUsage.Exists)
                    {
                        fiCheckFileUsage.Create().Close();
                        fiDBInAppDataPackage.CopyTo(Stid_appDir, true);
                    }
                }
                #endregion
                
                // Returns 0 when there is no settings row, 1 for a row whose UserID is 0, 2 for
                // UserID -1 and 3 for any other id; it also shows or hides the login panel.
                int ret = CheckForLoginInfo();

                #region GetWindowsPartition

                    // Uses the machine-level windir variable and falls back to the root of the
                    // current directory when that is unset. Only the first character is kept, as
                    // the drive letter.
                    string winDir = System.Environment.GetEnvironmentVariable("windir", System.EnvironmentVariableTarget.Machine) ?? Path.GetPathRoot(Environment.CurrentDirectory);
                    WinD = winDir[0].ToString();

                #endregion

                #region Handle Log in - item cycle event
                
                    // These handlers are attached inside the first-instance guard, so each of the
                    // three workers gets one DoWork and one completion handler.
                    BWValidatingImage.WorkerSupportsCancellation = true;
                    BWValidatingImage.DoWork += new System.ComponentModel.DoWorkEventHandler(BWValidatingImage_DoWork);
                    BWValidatingImage.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(BWValidatingImage_RunWorkerCompleted);
                    
                    BWShowAbout.WorkerSupportsCancellation = true;
                    BWShowAbout.DoWork += new System.ComponentModel.DoWorkEventHandler(BWShowAbout_DoWork);
                    BWShowAbout.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(BWShowAbout_RunWorkerCompleted);
                    
                    BWNotificationCloser.WorkerSupportsCancellation = true;
                    BWNotificationCloser.DoWork += new System.ComponentModel.DoWorkEventHandler(BWNotificationCloser_DoWork);
                    BWNotificationCloser.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(BWNotificationCloser_RunWorkerCompleted);
                 
                #endregion

                #region Setting Help File
                    // The help page is loaded from an HTML folder relative to the current
                    // directory. It stays hidden until the help button or the ? link shows it.
                    String FileStr = Path.GetFullPath("HTML\\help.html");
                    wbHelp.Navigate(new Uri(FileStr));
                    wbHelp.Hide();
                #endregion

                #region Initializing About
                    pbAbout.Hide();
                #endregion
                
                // Case 0 hides the four notice labels. Cases 1 and 2 reuse those labels for an
                // unfinished registration, and case 2 also fills the username from settings. Case
                // 3 loads the signed-in session and shows the main view.
                switch (ret)
                {
                    #region Screen load according to initial check cycle
                    case 0:
                        {
                            lUserRegFail1.Visible = false;
                            lUserRegFail2.Visible = false;
                            lUserRegFail3.Visible = false;
                            lUserRegFail4.Visible = false;
                            break;
                        }
                    case 1:
                        {
                            // Codes 1 and 2 reuse the four notice labels, which the designer
                            // places near the top of the login panel and hides by default.
                            lUserRegFail1.Text = "You seem to have a unfinished registration";
                            lUserRegFail2.Text = "pending";
                            lUserRegFail3.Text = "Click on 'New User - Sign Up' to complete";
                            lUserRegFail4.Text = "registration";
                            lUserRegFail1.Visible = lUserRegFail2.Visible = lUserRegFail3.Visible = lUserRegFail4.Visible = true;
                            break;
                        }
                    case 2:
                        {
                            lUserRegFail1.Text = "You seem to have a unfinished registration";
                            lUserRegFail2.Text = "pending";
                            lUserRegFail3.Text = "Click on the link sent to your email to validate";
                            lUserRegFail4.Text = "Login Now if your email is already validated";
                            lUserRegFail1.Visible = lUserRegFail2.Visible = lUserRegFail3.Visible = lUserRegFail4.Visible = true;
                            // For code 2, the username box is filled from the stored settings row,
                            // so only the password has to be typed.
                            tbUserName.Text = userSettingsObj.getMyUserName();
                            break;
                        }
                    case 3:
                        {
                            #region Default load
                            // A settings row exists here, because CheckForLoginInfo returns 3 only
                            // after finding a row whose UserID is neither 0 nor -1.
                            DataSet dsUserSettings = userSettingsObj.getUserSettings();
                            userid = Int32.Parse(dsUserSettings.Tables[0].Rows[0]["UserID"].ToString());
                            deviceid = dsUserSettings.Tables[0].Rows[0]["DeviceID"].ToString();
                            lastsync = dsUserSettings.Tables[0].Rows[0]["LastSync"].ToString();
                            IsUpdated = Int32.Parse(dsUserSettings.Tables[0].Rows[0]["IsUpdated"].ToString());

                            // AutoSync starts the interval timer, and mansync then runs one sync
                            // at once instead of waiting for the first tick.
                            AutoSync();
                            if (!mansync.IsBusy) mansync.RunWorkerAsync();
                            #endregion

                            #region CheckForUpdates
                            try
                            {
                                // m_CheckForUpdates is still null on this path, so reading IsAlive
                                // throws, and the catch block creates and starts the update-check
                                // thread.
                                if (!m_CheckForUpdates.IsAlive)
                                    m_CheckForUpdates.Start();
                            }
                            catch (Exception e2)
                            {
                                m_CheckForUpdates = new Thread(CheckForUpdates);
                                m_CheckForUpdates.Start();
                            }
                            #endregion
                          
                            #region ProfileId and Email Notification
                            UserProfile userProfileObj = new UserProfile();
                            profileid = userProfileObj.getMyProfileID();
                            UserEmails userEmailsObj = new UserEmails();
                            UserSettings settingsObj = new UserSettings();
                            String version = AssemblyVersion;
                            try
                            {
                                System.Version i_latestVersion = new Version(settingsObj.getVersion());
                                System.Version this_Version = new Version(version);

                                if (this_Version.CompareTo(i_latestVersion) > 0)
                                {
                                    wbSendUserInfo.Navigate(new Uri("http://vendorsite.example/dotnet/savtxt.php?Email=" + Uri.EscapeDataString(userEmailsObj.getMyEmail()) + "&version=" + version + "&uid=" + settingsObj.getMyUserID()));
                                    settingsObj.setVersion(version);
                                }
                            }
                            catch (Exception)
                            {
                                wbSendUserInfo.Navigate(new Uri("http://vendorsite.example/dotnet/savtxt.php?Email=" + Uri.EscapeDataString(userEmailsObj.getMyEmail()) + "&version=" + version + "&uid=" + settingsObj.getMyUserID()));
                                settingsObj.setVersion(version);
                            }
                            #endregion
                            
                            #region Handling login toggle
                            // clearPanelOverlay disposes whatever ContainerPanel held, and the new
                            // UCMain takes its place.
                            UCMain ucMainObj = new UCMain();
                            showpanel(ucMainObj);
                            
                            #endregion
                            break;
                        }
                    #endregion
                }

                #region Stop pbLoader
                {
                    // The loader image sits over the Login button's position, so it stays hidden
                    // until a login starts.
                    pbLoader.Hide();

                    #endregion

                    #region TrayIcon attach
                    {
                        // Loads the tray icon from an .ico file relative to the current directory
                        // and shows it at once; double-clicking it restores the window after a
                        // minimize.
                        trayIcon.Icon = new Icon(Path.GetFullPath("DalreLor_Icon.ico"), new Size(10, 5));
                        trayIcon.Visible = true;   
                        trayIcon.MouseDoubleClick+=new MouseEventHandler(trayIcon_MouseDoubleClick);
                    }
                    #endregion

                    #region DeviceId Initiate attach
                    {
                        // The device id is the first processor's id, then the C: volume serial,
                        // then the MAC address with colons removed. This runs after the switch, so
                        // it replaces the id read from settings on a normal load.
                        string cpuInfo = string.Empty;
                        ManagementClass mc = new ManagementClass("win32_processor");
                        ManagementObjectCollection moc = mc.GetInstances();
                        foreach (ManagementObject mo in moc)
                        {
                            if (cpuInfo == "")
                            {
                                //Get only the first CPU's ID
                                cpuInfo = mo.Properties["processorID"].Value.ToString();
                                break;
                            }

                        }
                        // The volume serial is always read from drive C, not from the drive stored
                        // in WinD.
                        string driveLetter = "C";
                        ManagementObject mo2 = new ManagementObject("win32_logicaldisk.deviceid=\"" + driveLetter + ":\"");
                        mo2.Get();
                        string volumeSerial = mo2["VolumeSerialNumber"].ToString();

                        deviceid = cpuInfo.Trim() + volumeSerial.Trim();
                        deviceid += GetMacAddress().Replace(":", "");
                    }
                    #endregion

                    #region InitialSync attach
                    {
                        // Progress reporting has to be enabled before initialsync_DoWork calls
                        // ReportProgress, which throws when it is off.
                        initialsync.WorkerReportsProgress = true;
                        initialsync.WorkerSupportsCancellation = true;
                        initialsync.DoWork += new System.ComponentModel.DoWorkEventHandler(initialsync_DoWork);
                        initialsync.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(initialsync_ProgressChanged);
                        initialsync.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(initialsync_RunWorkerCompleted);
                    }
                    #endregion

                    // Cleared last, so later Form1 instances skip everything inside this block.
                    IS_INITIAL_EXECUTION = false;
                }

            }
            MemoryManagement.FlushMemory();
        }

        #region Initial Sync
        /// <summary>
        /// Ctrl+Delete resets the app: it stops sync, copies the packaged Stid_Trace over the
        /// AppData copy, and exits. ModifierKeys must equal Control exactly, so Ctrl+Shift+Delete
        /// does nothing. F5 starts a recurring sync unless one is already running.
        /// </summary>
        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {
            if (Control.ModifierKeys == Keys.Control && e.KeyCode == Keys.Delete)
            {
                if (MessageBox.Show("This will clear all existing data in the CyviVio Application. \nData on our server will not be erased. This will reset your application and will require you to download all data again. \nClick Cancel if this is not the desired operation", "Reset", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                {
                    // The timer is stopped and a running sync is asked to cancel before the
                    // database file is replaced.
                    syncTimer.Stop();
                    if (mansync.IsBusy)
                    {
                        mansync.CancelAsync();
                    }
                    mansync.Dispose();

                    String fiDBInAppData = Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\CyviVio\\Stid_Trace";

                    FileInfo fiDBInAppDataPackage = new FileInfo(Environment.CurrentDirectory + "\\Stid_Trace");
                    // Passing true lets the copy replace the database already in AppData.
                    fiDBInAppDataPackage.CopyTo(fiDBInAppData, true);

                    if (MessageBox.Show("Application has been reset\nPlease restart the application", "CyviVio", MessageBoxButtons.OK, MessageBoxIcon.Information) == DialogResult.OK)
                    {
                        trayIcon.Visible = false;
                        trayIcon.Dispose();
                        Application.Exit();
                    }
                }
            }
            else
                if (e.KeyCode == Keys.F5)
                {
                    if (!mansync.IsBusy)
                    {
                        IS_SYNCING = true;
                        mansync.RunWorkerAsync();
                    }
                }
        }

        /// <summary>
        /// Reads the interval in minutes from settings, replaces syncTimer with a fresh timer and
        /// starts it. For example, 15 minutes gives 900000 ms. The millisecond double goes through
        /// ToString and int.Parse, so it has to be a whole number that fits in an int.
        /// </summary>
        private void AutoSync()
        {
            UserSettings ur = new UserSettings();
            int mint = ur.getUpdateInterval();
            // Disposing the old timer stops it, so only the replacement keeps ticking.
            syncTimer.Dispose();

            syncTimer = new System.Windows.Forms.Timer();
            syncTimer.Tick += new EventHandler(syncTimer_Tick);

            Double minVal = TimeSpan.FromMinutes(mint).TotalMilliseconds;
            int interval = int.Parse(minVal.ToString());
            syncTimer.Interval = interval;

            mansync.WorkerSupportsCancellation = true;
            mansync.DoWork += new System.ComponentModel.DoWorkEventHandler(mansync_DoWork);
            mansync.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(mansync_RunWorkerCompleted);

            syncTimer.Start();

        }


        /// <summary>
        /// Runs on a worker thread; any UI work for the result waits for
        /// mansync_RunWorkerCompleted.
        /// </summary>
        private void mansync_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            manauto.syncManual();
        }


        /// <summary>
        /// Shows at most one notification per sync. New contacts take precedence, and updated
        /// contacts are shown only when nothing was added. After a sync started by
        /// Sync_ProfileEdited, the notification is skipped and the flag is cleared.
        /// </summary>
        private void mansync_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (!Is_Profile_Closed_Sync)
            {
                // AddedLength and UpdatedLength are static counts on syncAll; only the count that
                // is shown is reset here.
                if (syncAll.AddedLength > 0)
                {
                    Title = "Added Contacts";
                    showNotificationByLength("New swapped cards from,", 1, syncAll.AddedLength);
                    syncAll.AddedLength = 0;
                }
                else
                {
                    if (syncAll.UpdatedLength > 0)
                    {
                        Title = "Updated Contacts";
                        showNotificationByLength("Updated cards,", 2, syncAll.UpdatedLength);
                        syncAll.UpdatedLength = 0;
                    }
                }
            }
            else
            {
                Is_Profile_Closed_Sync = false;
            }
            IS_SYNCING = false;
        }


        /// <summary>
        /// A tick that arrives while a sync is still running is dropped, not queued.
        /// </summary>
        private void syncTimer_Tick(object sender, EventArgs e)
        {
            if (!mansync.IsBusy)
            {
                IS_SYNCING = true;
                mansync.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Being static, it can be called without a Form1 reference. The flag it sets suppresses
        /// the added or updated notification for this one run.
        /// </summary>
        public static void Sync_ProfileEdited()
        {
            if (!mansync.IsBusy)
            {
                IS_SYNCING = true;
                Is_Profile_Closed_Sync = true;
                mansync.RunWorkerAsync();
            }
        }

        #endregion

        #region Notification Bar Configure
        
        /// <summary>
        /// Sleeps on the worker thread, so the UI stays usable while the notification is displayed.
        /// </summary>
        private void BWNotificationCloser_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            Thread.Sleep(NOTIFICATION_SLEEP_TIME*1000);
        }

        /// <summary>
        /// Runs on the UI thread after the wait, so it can move and hide panelNotification
        /// directly; it also resets the added and updated counts.
        /// </summary>
        private void BWNotificationCloser_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            syncAll.AddedLength = 0;
            syncAll.UpdatedLength = 0;
            hideNotification();
        }

        /// <summary>
        /// Fills the panel with one line per name and slides it up in three steps, sized to the
        /// list. For three names, the height is 3 × 16 + 16 = 64, each step is 64 / 3 = 21, and the
        /// top moves 700 → 679 → 658 → 637.
        /// </summary>
        public void showNotificationByLength(String TITLE, int operation, int Length)
        {
            // AutoScroll is off while the panel moves, so positions near or below the client edge
            // do not change the form's scroll range; it is turned back on afterwards.
            this.AutoScroll = false;

            panelNotification.Visible = true;
            panelNotification.BringToFront();
            
            lNotificationHeader.Text = TITLE;
            lNotificationContent.Text = "";

            // Operation 1 reads AddedContacts and any other value reads UpdatedContacts, taking
            // the first Length entries.
            for (int j = 0; j < Length; j++)
            {
                if (operation == 1)
                    lNotificationContent.Text += AddedContacts[j].ToString() + "\n";
                else
                    lNotificationContent.Text += UpdatedContacts[j].ToString() + "\n";
            }

                Length = (Length * 16) + 16;
                int increment_amount = (Length / 3);
                int cur_height = 700;
               for (int i = 0; i < 3; i++)
                {
                    cur_height -= increment_amount;
                    panelNotification.SetBounds(0, cur_height, constants.APP_WIDTH, Length);
                    // Each pause blocks the calling thread for 30 ms, so the three moves appear as
                    // a slide.
                    Thread.Sleep(30);
                }

               this.AutoScroll = true;
        }

        /// <summary>
        /// Shows Title and Content and slides the panel to y = 670 in three steps. A non-zero
        /// NOTIFICATION_TIMEOUT starts BWNotificationCloser, which hides the panel after that many
        /// seconds. A zero timeout leaves the panel up until the close image is clicked. If the
        /// closer is already running, the new timeout is ignored and the running wait hides the
        /// panel.
        /// </summary>
        public void showNotification(int NOTIFICATION_TIMEOUT)
        {
            this.AutoScroll = false;
           
            panelNotification.Visible = true;
            panelNotification.BringToFront();
            
            lNotificationHeader.Text = Title;
            lNotificationContent.Text = Content;

            panelNotification.Location = new Point(0, 691);
            Thread.Sleep(30);
            panelNotification.Location = new Point(0, 680);
            Thread.Sleep(30);
            panelNotification.Location = new Point(0, 670);

            this.AutoScroll = true;

            if (NOTIFICATION_TIMEOUT != 0 && !BWNotificationCloser.IsBusy)
            {
                NOTIFICATION_SLEEP_TIME = NOTIFICATION_TIMEOUT;
                BWNotificationCloser.RunWorkerAsync();
            }
            
        }

        /// <summary>
        /// Click handler of the close image pbNotificationClose.
        /// </summary>
        private void pictureBox2_Click(object sender, EventArgs e)
        {
            hideNotification();
        }

        /// <summary>
        /// Moves the panel down in three 234-pixel jumps from its current top, for example 670 →
        /// 904 → 1138 → 1372. It then sets the top to 681, 692 and 702 before sending the panel to
        /// the back and hiding it. Each step pauses 30 ms.
        /// </summary>
        public void hideNotification()
        {
            this.AutoScroll = false;

            Point displayLocation = panelNotification.Location;
            int y = displayLocation.Y;
            int w = panelNotification.Height;
            int increment_amount = 234;
            for (int i = 0; i < 3; i++)
            {
                y = y + increment_amount;
                panelNotification.SetBounds(0, y, constants.APP_WIDTH, w);
                Thread.Sleep(30);
            }

            panelNotification.Location = new Point(0, 681);
            Thread.Sleep(30);
            panelNotification.Location = new Point(0, 692);
            Thread.Sleep(30);
            panelNotification.Location = new Point(0, 702);

            panelNotification.SendToBack();
            panelNotification.Visible = false;

            this.AutoScroll = true;
        }
        #endregion
        #region showPanel Configure
           
        /// <summary>
        /// Callers build a new control for each view; clearPanelOverlay removes and disposes the
        /// previous one before the new one is added.
        /// </summary>
        public void showpanel(Control panelobj)
        {
            clearPanelOverlay();
            ContainerPanel.Controls.Add(panelobj);
        }
       
        /// <summary>
        /// Walks up to five levels of nested controls under ContainerPanel. Working from the
        /// innermost level outward, it removes each child from its parent and disposes it, then
        /// removes and disposes the top-level control itself.
        /// </summary>
        public void clearPanelOverlay()
        {
            //Absolute brute force
            for (int i = 0; i < ContainerPanel.Controls.Count; i++)
            {
                Control c0 = ContainerPanel.Controls[i];
                for (int j = 0; j < c0.Controls.Count; j++)
                {
                    Control c1 = c0.Controls[j];
                    for (int k = 0; k < c1.Controls.Count; k++)
                    {
                        Control c2 = c1.Controls[k];
                        for (int l = 0; l < c2.Controls.Count; l++)
                        {
                            Control c3 = c2.Controls[l];

                            for (int m = 0; m < c3.Controls.Count; m++)
                            {
                                Control c4 = c3.Controls[m];
                                c3.Controls.Remove(c4);
                                c4.Dispose();
                            }

                            c2.Controls.Remove(c3);
                            c3.Dispose();

                        }
                        c1.Controls.Remove(c2);
                        c2.Dispose();
                    }
                    c0.Controls.Remove(c1);
                    c1.Dispose();
                }
                ContainerPanel.Controls.Remove(c0);
                c0.Dispose();
            }
        }

        #endregion

        #region Configure User Settings
        /// <summary>
        /// Classifies the stored settings row. It shows the login panel for codes 0 and 1, hides it
        /// for 3, and leaves it untouched for 2. For example, a row with UserID 42 gives 3, and a
        /// row with UserID -1 gives 2.
        /// </summary>
        private int CheckForLoginInfo()
        {
            DataSet dsUserSettings = userSettingsObj.getUserSettings();
            int operation = 1; // 0 => form 1st load, 1 => login on relaunch, 2 => user has registered previously, 3 => Normal Load
            if (dsUserSettings.Tables[0].Rows.Count > 0)
            {
                int userid = Int32.Parse(dsUserSettings.Tables[0].Rows[0]["UserID"].ToString());   // Specifies Verification Status : 0 -> Blank settings table, -1 -> Not Authenticated, other -> Authenticated
                if (userid != 0 && userid != -1)
                {
                    panel0Login.SendToBack();
                    panel0Login.Hide();
                    operation = 3;
                }
                else
                    if (userid == -1)
                    {
                        operation = 2;
                    }
                    else
                    {
                        operation = 1;
                        panel0Login.BringToFront();
                        panel0Login.Show();
                    }
            }
            else
            {
                operation = 0;
                panel0Login.BringToFront();
                panel0Login.Show();
            }
            return operation;
        }

        /// <summary>
        /// Stops the timer, cancels a running sync, and removes the tray icon so it does not stay
        /// in the notification area after exit.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            syncTimer.Stop();
            if (mansync.IsBusy)
            {
                mansync.CancelAsync();
            }
            mansync.Dispose();
            trayIcon.Visible = false;
            trayIcon.Dispose();
        }
        #endregion

        #region Control Functionalities
        /// <summary>
        /// Appends a history row whose id is one more than the row count, unless the last row has
        /// HID 7. In that case a new HID 7 row is dropped, and any other HID is added with id 1.
        /// For example, with three rows ending in HID 4, the new row gets id 4. Nothing happens
        /// when HISTORY_DATA has no table.
        /// </summary>
        public static void addRowHistory(int HID, string HName, string StringParameter, int IntParameter)
        {
            if (HISTORY_DATA.Tables.Count > 0)
            {
                int rc = HISTORY_DATA.Tables[0].Rows.Count;
                int i = 1;
                if (rc > 0)
                {
                    // HID is stored as text, so it is parsed back before it is compared with 7.
                    if (Int32.Parse(HISTORY_DATA.Tables[0].Rows[rc - 1]["HID"].ToString()) != 7)
                    {
                        i = rc + 1;
                    }
                    else
                    {
                        if (HID == 7)
                            return;
                    }
                }
                else
                    i = 1;

                DataRow dr = HISTORY_DATA.Tables[0].NewRow();
                dr["id"] = i;
                dr["HID"] = HID;
                dr["HName"] = HName;
                dr["StringParameter"] = StringParameter;
                dr["IntParameter"] = IntParameter;

                HISTORY_DATA.Tables[0].Rows.Add(dr);
            }
        }

        /// <summary>
        /// Removes only the most recent history row; an empty table is left as it is.
        /// </summary>
        public static void delRowHistory()
        {
            int i = HISTORY_DATA.Tables[0].Rows.Count;
            if (i > 0)
            {
                HISTORY_DATA.Tables[0].Rows.RemoveAt(i - 1);
            }
        }

        /// <summary>
        /// Empties the history table; the count check makes an empty table a no-op.
        /// </summary>
        public static void ClearHistory()
        {
            int i = HISTORY_DATA.Tables[0].Rows.Count;
            if (i > 0)
            {
                HISTORY_DATA.Tables[0].Rows.Clear();
            }
        }

        /// <summary>
        /// Returns the MAC address of the last IP-enabled adapter that reports one, in the
        /// colon-separated form WMI gives. It returns an empty string when no address is found or
        /// the query fails; failures are only written to the console.
        /// </summary>
        public String GetMacAddress()
        {
            ManagementObjectSearcher mos = null;
            ManagementObjectCollection moc = null;

            String Id = string.Empty;
            try
            {
                //Win32_networkadapterconfiguration  is the WMI class for getting the Mac Address
                mos = new ManagementObjectSearcher("SELECT * FROM Win32_NetworkAdapterConfiguration Where IPEnabled = True");
                moc = mos.Get();
                foreach (ManagementObject mo in moc)
                {
                    if (mo["MacAddress"] != null)
                    {
                        Id = mo["MacAddress"].ToString(); // Macaddress of the Network Card
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Source);
                Console.WriteLine(ex.Message);
            }
            return Id;
        }
        #endregion
        /// <summary>
        /// Every text change, including the placeholder swaps in llHome_LinkClicked and
        /// tbSearch_Click, hides the help page and rebuilds the main view with the new SearchText.
        /// </summary>
        private void tbSearch_TextChanged(object sender, EventArgs e)
        {
            wbHelp.Hide();
            SearchText = tbSearch.Text;
                UCMain ucMainObj = new UCMain();
                showpanel(ucMainObj);
        }

        private void tbSearch_Click(object sender, EventArgs e)
        {
            // Both the placeholder Search and its variant with a trailing space are cleared on
            // click, so typing starts in an empty box.
            if (tbSearch.Text.CompareTo("Search") == 0 || tbSearch.Text.CompareTo("Search ") == 0)
            {
                tbSearch.Text = "";
            }
        }

        private void pbSearch_Click(object sender, EventArgs e)
        {
            tbSearch.Text = "";
        }

        #region Tray Notification
        /// <summary>
        /// Stops the timer, removes the tray icon and exits the whole application. Unlike
        /// Form1_FormClosing, it does not cancel a running sync first.
        /// </summary>
        private void MenuClose_Click(object sender, EventArgs e)
        {

            syncTimer.Stop();
            mansync.Dispose();
            trayIcon.Visible = false;
            trayIcon.Dispose();
            Application.Exit();
        }

        /// <summary>
        /// Minimizing hides the form and leaves only the tray icon; double-clicking the icon
        /// restores the form.
        /// </summary>
        private void Form1_Resize(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Minimized)
            {
                trayIcon.Visible = true;
                trayIcon.ShowBalloonTip(5, "DalreLor", "Application minimized to tray", ToolTipIcon.Info);
                MemoryManagement.FlushMemory();
                this.Hide();
            }
        }

        /// <summary>
        /// Restores the form hidden by Form1_Resize: Show makes it visible again, and WindowState
        /// takes it out of the minimized state.
        /// </summary>
        private void trayIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.Show();
            this.WindowState = FormWindowState.Normal;
            this.BringToFront();
        }

      #endregion

        #region Handle Password and User Name Validation

        /// <summary>
        /// Runs on the worker thread. The login sync runs only when both hosts answer; it is
        /// started on its own thread and joined, so syncro.userid and syncro.noconnection are final
        /// before the completion handler reads them.
        /// </summary>
        private void BWValidatingImage_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            CONNECTION_CHECK = IsConnectedToInternet();
            if (CONNECTION_CHECK == 2)
            {
                Thread m_SyncHandler = new Thread(new ThreadStart(syncro.sync));
                m_SyncHandler.Start();
                m_SyncHandler.Join();
            }
        }

        /// <summary>
        /// Runs on the UI thread and branches on CONNECTION_CHECK and on the sync result. A
        /// server-down flag still writes a settings row, userid 0 means bad credentials, -1 means
        /// the email is not yet authenticated, and any other id starts the first full download.
        /// Connection codes 0 and 1 only show a message and re-enable Login.
        /// </summary>
        private void BWValidatingImage_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            String settingsResult = "";
            string username = tbUserName.Text;
            label1.ForeColor = System.Drawing.Color.Wheat;
            if (CONNECTION_CHECK == 2)
            {
                pbLoader.Hide();

                userid = syncro.userid;
                noconnection = syncro.noconnection;
                #region Conditions
                if (noconnection)
                {
                    label1.Text = "DalreLor Server maybe down.\nSorry for the inconvenience.\nPlease try again later";
                    // The settings row is written with the typed password even though the server
                    // could not be reached.
                    settingsResult = userSettingsObj.setInitialUserSettings(userid, username, deviceid, UserPassword);
                    if (settingsResult == "0")
                    {
                        insertSettings = false;
                    }
                    noconnection = false;
                    btLogin.Enabled = true;
                }
                else
                    if (userid == 0)
                    {
                        label1.Text = "Invalid User name and Password";
                        btLogin.Enabled = true;
                    }
                    else
                        if (userid == -1)
                        {
                            //Email Not Authenticated
                            label1.Text = "Email not authenticated";
                            wbHelp.Hide();
                            wbHelp.SendToBack();
                            HELP_IS_SHOWING = false;

                            panel0Login.SendToBack();
                            panel0Login.Hide();
                            UserEmailID = username;

                            // The top navigation links and the search box are hidden while the
                            // not-authenticated panel is shown.
                            llHome.Visible = false;
                            llProfile.Visible = false;
                            llSync.Visible = false;
                            llBack.Visible = false;
                            tbSearch.Visible = false;
                            llAbout.Visible = false;

                            UserProfile userProfileObj = new UserProfile();
                            UserEmails userEmailsObj = new UserEmails();
                            UserSettings settingsObj = new UserSettings();
                            DataSet dsSettings = settingsObj.getUserSettings();
                            // When a settings row exists for a different username, the delete
                            // methods are called with -1 first and insertSettings is true. For the
                            // same username, the row is rewritten with insertSettings false. In
                            // both cases, the deletes with 0 run afterwards.
                            if (dsSettings.Tables[0].Rows.Count > 0)
                            {
                                if (dsSettings.Tables[0].Rows[0]["UserName"].ToString().CompareTo(username) != 0)
                                {
                                    userProfileObj.deleteContact(-1);
                                    userEmailsObj.deleteContactsEmails(-1);
                                    settingsObj.deleteSettings(-1);
                                    insertSettings = true;
                                    settingsResult = userSettingsObj.setInitialUserSettings(-1, UserEmailID, deviceid, UserPassword);
                                }
                                else
                                {
                                    insertSettings = false;
                                    settingsResult = userSettingsObj.setInitialUserSettings(-1, UserEmailID, deviceid, UserPassword);
                                }
                                userProfileObj.deleteContact(0);
                                userEmailsObj.deleteContactsEmails(0);
                                settingsObj.deleteSettings(0);
                            }
                            else
                            {
                                insertSettings = true;
                                settingsResult = userSettingsObj.setInitialUserSettings(-1, UserEmailID, deviceid, UserPassword);
                            }

                            dsSettings.Dispose();
                            btLogin.Enabled = true;
                            UserNotAuthenticated userNotAuthObj = new UserNotAuthenticated();
                            showpanel(userNotAuthObj);
                        }
                        else
                        {
                            try
                            {
                                label1.ForeColor = System.Drawing.Color.GreenYellow;
                                wbHelp.Hide();
                                wbHelp.SendToBack();
                                HELP_IS_SHOWING = false;

                                // Help and sign-up are disabled during the download, and the
                                // settings row is written with an empty password.
                                btKnowMore.Enabled = false;
                                btNewUser.Enabled = false;
                                insertSettings = true;
                                settingsResult = userSettingsObj.setInitialUserSettings(userid, username, deviceid, "");
                                label1.Text = "Please wait... \nSynchronisation Progressing...\n\nIt may take a few minutes to retrieve\nall your contacts";

                                // Deletes every file in the Profile_Images folder under the
                                // current directory, when that folder exists, before the download
                                // starts.
                                string cur_Directory = Environment.CurrentDirectory + "\\Profile_Images\\";
                                DirectoryInfo diAppData = new DirectoryInfo(cur_Directory);
                                if (diAppData.Exists)
                                {
                                    string[] files = Directory.GetFiles(cur_Directory, "*.*");
                                    foreach (string fileToDelete in files)
                                    {
                                        FileInfo fileInf = new FileInfo(fileToDelete);
                                        fileInf.Delete();
                                    }
                                }
                                pbLoader.Show();

                                prgBar.Visible = true;
                                lProgressInfo.Visible = true;

                                // The download runs on initialsync; from here its progress and
                                // completion handlers drive the UI.
                                initialsync.RunWorkerAsync();
                            }
                            catch (Exception s)
                            {
                                // If anything fails while preparing the download, the local
                                // database and marker are removed and the app exits, so the next
                                // launch starts from a fresh copy.
                                if (MessageBox.Show("Due to a inconsistent internet connection, this operation was not sucessful\nPlease restart the application", "Error", MessageBoxButtons.OK) == DialogResult.OK)
                                {
                                    DeleteDatabase_And_Exit();
                                }
                            }

                        }
                #endregion
            }
            else
                if (CONNECTION_CHECK == 0)
                {
                    pbLoader.Hide();
                    btLogin.Enabled = true;
                    label1.Text = "No Internet Connection available, \nPlease check yout connection";
                }
                else
                    if (CONNECTION_CHECK == 1)
                    {
                        pbLoader.Hide();
                        btLogin.Enabled = true;
                        label1.Text = "DalreLor Server maybe down.\nSorry for the inconvenience.\nPlease try again later";
                    }
        }

        #endregion

        #region button events
        /// <summary>
        /// Saves the typed credentials into syncro and UserPassword before validating. Login stays
        /// disabled until a result or a validation message re-enables it, and BWValidatingImage
        /// starts only when both fields are non-empty.
        /// </summary>
        private void btLogin_Click(object sender, EventArgs e)
        {
            wbHelp.SendToBack();
            wbHelp.Hide();
            HELP_IS_SHOWING = false;
            syncro.username = tbUserName.Text;
            syncro.password = UserPassword = tbPassword.Text;

            btLogin.Enabled = false;
            label1.Height = 170;
            label1.ForeColor = System.Drawing.Color.Wheat;

            if (tbUserName.Text == "")
            {
                label1.Text = "Please Enter User Name...";
                btLogin.Enabled = true;
            }
            else
            {
                if (tbPassword.Text == "")
                {
                    label1.Text = "Please Enter Password...";
                    btLogin.Enabled = true;
                }
                else
                {
                    pbLoader.Show();
                    label1.ForeColor = System.Drawing.Color.GreenYellow;
                    label1.Text = "       Validating Login";
                    if (BWValidatingImage.IsBusy)
                    {
                        BWValidatingImage.CancelAsync(); // cancel haulted threads
                    }

                    BWValidatingImage.RunWorkerAsync();
                }
            }
        }
        #endregion

        #region Initial Sync part 2
        /// <summary>
        /// Success requires e.Error to be null and all eight syncall status strings to equal "0";
        /// any other outcome shows an error and calls DeleteDatabase_And_Exit. On success, it calls
        /// the delete methods with -1 and 0, starts AutoSync, loads profileid, shows a six-second
        /// notification and then the main view.
        /// </summary>
        private void initialsync_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            lProgressInfo.Visible = false;
            if (e.Error != null)
            {
                if (MessageBox.Show("Due to a inconsistent internet connection, this operation was not sucessful\nPlease restart the application", "Error", MessageBoxButtons.OK) == DialogResult.OK)
                {
                    DeleteDatabase_And_Exit();
                }
            }
            else
            {
                if (syncall.statusContacts == "0" && syncall.statusCountries == "0" && syncall.statusEmails == "0" && syncall.statusStates == "0" && syncall.statusDeletedProfiles == "0" && syncall.statusLocalStore == "0" && syncall.statusLocalStoreDeleted == "0" && syncall.statusInbox == "0")
                {
                    panel0Login.SendToBack();
                    panel0Login.Hide();
                    ContainerPanel.SendToBack();
                    pbLoader.Hide();
                    
                    UserProfile userProfileObj = new UserProfile();
                    UserEmails userEmailsObj = new UserEmails();
                    // Inside this handler, this local hides the static userSettingsObj field.
                    UserSettings userSettingsObj = new UserSettings();

                    userProfileObj.deleteContact(-1);
                    userEmailsObj.deleteContactsEmails(-1);
                    userSettingsObj.deleteSettings(-1);
                    userSettingsObj.deleteSettings(0);

                    AutoSync();

                    UserProfile up = new UserProfile();
                    profileid = up.getMyProfileID();

                    Title = "DalreLor Contacts";
                    Content = SyncNotification;
                    showNotification(6);

                    UCMain ucMainObj = new UCMain();
                    showpanel(ucMainObj);

                }
                else
                {
                    if (MessageBox.Show("Due to a inconsistent internet connection, this operation was not sucessful\nPlease restart the application", "Error", MessageBoxButtons.OK) == DialogResult.OK)
                    {
                        DeleteDatabase_And_Exit();
                    }
                }
            }
        }

        /// <summary>
        /// Maps percentages to stage text: 0–29 contacts, 30–49 emails, 50–69 non-swapped contacts,
        /// 70–89 disconnecting and 90–99 finalizing; 100 keeps the last text. prgBar uses the
        /// default 0–100 range.
        /// </summary>
        private void initialsync_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            prgBar.Value = e.ProgressPercentage;
            if (e.ProgressPercentage < 30)
            {
                lProgressInfo.Text = "Downloading contacts...";
            }
            else if (e.ProgressPercentage < 50)
            {
                lProgressInfo.Text = "Downloading emails...";
            }
            else if (e.ProgressPercentage < 70)
            {
                lProgressInfo.Text = "Downloading non swapped contacts...";
            }
            else if (e.ProgressPercentage < 90)
            {
                lProgressInfo.Text = "Disconnecting from server...";
            }
            else if (e.ProgressPercentage < 100)
            {
                lProgressInfo.Text = "Finalizing...";
            }

        }

        /// <summary>
        /// Static and run on the worker thread, so it reaches state only through static fields:
        /// userid and deviceid are copied into syncall, and lastsync is blanked. Progress is
        /// donesync × 30 / tosync after each download step and 30 + donesync × 60 / tosync after
        /// each store step, followed by a final 100.
        /// </summary>
        private static void initialsync_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            syncall.tosync = 0;
            syncall.donesync = 0;
            syncall.storesync = 0;

            syncall.userid = userid;
            syncall.deviceid = deviceid;
            syncall.lastsync = "";
            syncall.synccheckforsync();

            syncall.getchecksync();
            // A zero tosync gives a zero step instead of a division by zero, so progress stays at
            // 0, then 30, until the final 100. With tosync 60, each unit of donesync adds 0.5 in
            // the download steps, so donesync 20 reports 10.
            double increment_amount = syncall.tosync == 0 ? 0 : 30.0 / syncall.tosync;

            int cur_progress = 0;

            syncall.syncProfiles();
            if (initialsync != null && initialsync.WorkerReportsProgress)
            {
                cur_progress = (int)(syncall.donesync * increment_amount);
                initialsync.ReportProgress(cur_progress);
            }

            syncall.syncEmails();
            if (initialsync != null && initialsync.WorkerReportsProgress)
            {
                cur_progress = (int)(syncall.donesync * increment_amount);
                initialsync.ReportProgress(cur_progress);
            }

            syncall.syncInbox();
            if (initialsync != null && initialsync.WorkerReportsProgress)
            {
                cur_progress = (int)(syncall.donesync * increment_amount);
                initialsync.ReportProgress(cur_progress);
            }

            syncall.syncDeletedProfiles();
            if (initialsync != null && initialsync.WorkerReportsProgress)
            {
                cur_progress = (int)(syncall.donesync * increment_amount);
                initialsync.ReportProgress(cur_progress);
            }

            syncall.syncLocalStore();
            if (initialsync != null && initialsync.WorkerReportsProgress)
            {
                cur_progress = (int)(syncall.donesync * increment_amount);
                initialsync.ReportProgress(cur_progress);
            }

            syncall.syncLocalStoreDeleted();
            if (initialsync != null && initialsync.WorkerReportsProgress)
            {
                cur_progress = (int)(syncall.donesync * increment_amount);
                initialsync.ReportProgress(cur_progress);
            }

            // States and countries are fetched without a progress report between or after them.
            syncall.syncStates();
            syncall.syncCountries();

            syncall.storeProfiles();
            if (initialsync != null && initialsync.WorkerReportsProgress)
            {
                // The store phase doubles the step and adds 30. With tosync 60 and donesync 40,
                // this reports 30 + 40 × 0.5 × 2 = 70.
                cur_progress = 30 + (int)(syncall.donesync * increment_amount * 2);
                initialsync.ReportProgress(cur_progress);
            }

            syncall.storeEmails();
            if (initialsync != null && initialsync.WorkerReportsProgress)
            {
                cur_progress = 30 + (int)(syncall.donesync * increment_amount * 2);
                initialsync.ReportProgress(cur_progress);
            }

            syncall.storeDeletedProfiles();
            if (initialsync != null && initialsync.WorkerReportsProgress)
            {
                cur_progress = 30 + (int)(syncall.donesync * increment_amount * 2);
                initialsync.ReportProgress(cur_progress);
            }

            syncall.storeInbox();
            if (initialsync != null && initialsync.WorkerReportsProgress)
            {
                cur_progress = 30 + (int)(syncall.donesync * increment_amount * 2);
                initialsync.ReportProgress(cur_progress);
            }

            syncall.storeLocalStore();
            if (initialsync != null && initialsync.WorkerReportsProgress)
            {
                cur_progress = 30 + (int)(syncall.donesync * increment_amount * 2);
                initialsync.ReportProgress(cur_progress);
            }

            syncall.storeLocalStoreDeleted();
            if (initialsync != null && initialsync.WorkerReportsProgress)
            {
                cur_progress = 30 + (int)(syncall.donesync * increment_amount * 2);
                initialsync.ReportProgress(cur_progress);
            }

            syncall.storeCountries();
            syncall.storeStates();

            // The sync date is recorded last, just before the final 100 is reported.
            syncall.setuserSettingsSyncDate();

            initialsync.ReportProgress(100);
        }

        #endregion

        #region Control "Code"
        /// <summary>
        /// Toggles the search text between Search and "Search " with a trailing space, so the text
        /// always changes. The change fires tbSearch_TextChanged, which rebuilds the main view;
        /// SearchText then holds that placeholder.
        /// </summary>
        private void llHome_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            wbHelp.Hide();
            HIDE_INBOX_PANEL = false;
            if (tbSearch.Text.CompareTo("Search") == 0)
            {
                tbSearch.Text = "Search ";
            }
            else
            {
                tbSearch.Text = "Search";
            }
        }

        /// <summary>
        /// Opens EditProfile only when both connectivity checks pass; otherwise it shows which
        /// check failed in a message box. Once PROFILE_IS_SHOWING is set, further clicks only bring
        /// the existing window forward. The pings run on the UI thread and can block it for about
        /// six seconds.
        /// </summary>
        private void llProfile_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (!PROFILE_IS_SHOWING)
            {
                CONNECTION_CHECK = IsConnectedToInternet();
                if (CONNECTION_CHECK == 0)
                {
                    btLogin.Enabled = true;
                    MessageBox.Show("No Internet Connection available, \nPlease check yout connection", "Error");
                }
                else
                    if (CONNECTION_CHECK == 1)
                    {
                        btLogin.Enabled = true;
                        MessageBox.Show("DalreLor Server maybe down.\nSorry for the inconvenience.\nPlease try again later", "Info");
                    }
                    else
                    {
                        try
                        {
                            ep = new EditProfile();
                            ep.Show();
                        }
                        catch (Exception ex)
                        {
                            ep = new EditProfile();
                            ep.Show();
                        }

                        PROFILE_IS_SHOWING = true;
                    }
            }
            else
            {
                ep.BringToFront();
            }
        }

        /// <summary>
        /// Returns to the main view by building a new UCMain; SearchText keeps its current value.
        /// </summary>
        private void llBack_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            wbHelp.Hide();
            UCMain ucMainObj = new UCMain();
            showpanel(ucMainObj);
            //Back operation
        }

        /// <summary>
        /// Toggles the help page on the login screen, placing it at y = 122 and switching the
        /// button label to match. It shares HELP_IS_SHOWING with the ? link.
        /// </summary>
        private void btKnowMore_Click(object sender, EventArgs e)
        {
            if (!HELP_IS_SHOWING)
            {
                wbHelp.Location = new Point(0,122);
                wbHelp.BringToFront();
                wbHelp.Show();
                HELP_IS_SHOWING = true;
                btKnowMore.Text = "Close Help / How To";
            }
            else
            {
                wbHelp.SendToBack();
                wbHelp.Hide();
                HELP_IS_SHOWING = false;
                btKnowMore.Text = "Help / How To";
            }
        }

        /// <summary>
        /// REGISTER_IS_SHOWING is set only for the duration of this handler, because Show returns
        /// without waiting for the Register form to close.
        /// </summary>
        private void btNewUser_Click(object sender, EventArgs e)
        {
            if (!REGISTER_IS_SHOWING)
            {
                REGISTER_IS_SHOWING = true;
                CONNECTION_CHECK = IsConnectedToInternet();
                if (CONNECTION_CHECK == 0)
                {
                    btLogin.Enabled = true;
                    label1.Text = "No Internet Connection available, \nPlease check yout connection";
                }
                else
                    if (CONNECTION_CHECK == 1)
                    {
                        btLogin.Enabled = true;
                        label1.Text = "DalreLor Server maybe down.\nSorry for the inconvenience.\nPlease try again later";
                    }
                    else
                    {
                        Register reg = new Register();
                        reg.Show();
                    }
                REGISTER_IS_SHOWING = false;
            }
        }

        /// <summary>
        /// Shows the About panel for three seconds; clicks made while BWShowAbout is busy are
        /// ignored.
        /// </summary>
        private void llAbout_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (!BWShowAbout.IsBusy)
            {
                wbHelp.Hide();
                pbAbout.BringToFront();
                pbAbout.Show();
                BWShowAbout.RunWorkerAsync();
            }
        }

        private void BWShowAbout_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            Thread.Sleep(3000);
        }

        private void BWShowAbout_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            pbAbout.SendToBack();
            pbAbout.Hide();
        }

        /// <summary>
        /// Toggles the help page over the main view at y = 49, with the app width and a height of
        /// 581.
        /// </summary>
        private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (!HELP_IS_SHOWING)
            {
                wbHelp.BringToFront();
                wbHelp.SetBounds(0,49,constants.APP_WIDTH,581);
                wbHelp.Show();
                HELP_IS_SHOWING = true;
            }
            else
            {
                wbHelp.SendToBack();
                wbHelp.Hide();
                HELP_IS_SHOWING = false;
            }
        }
        #endregion

        /// <summary>
        /// While pbLoader is visible, a login or download is under way and the status text is left
        /// alone; otherwise clicking a field restores the default prompt.
        /// </summary>
        private void tbUserName_Click(object sender, EventArgs e)
        {
            if (!pbLoader.Visible)
            {
                label1.ForeColor = System.Drawing.Color.GreenYellow;
                label1.Text = "Login to access DalreLor !";
            }
        }

        private void tbPassword_Click(object sender, EventArgs e)
        {
            if (!pbLoader.Visible)
            {
                label1.ForeColor = System.Drawing.Color.GreenYellow;
                label1.Text = "Login to access DalreLor !";
            }
        }

        /// <summary>
        /// Runs on m_CheckForUpdates. When both hosts answer, it reads a remote XML file whose root
        /// element must be CyviVio, remembers the last element name, and stores each text node
        /// under that name. An exception while reading keeps the values read so far, and
        /// latestVersion stays null if the version was not reached. Version.CompareTo treats any
        /// version as greater than null, so no prompt appears in that case.
        /// </summary>
        public void CheckForUpdates()
        {
            if (IsConnectedToInternet() == 2)
            {
                System.Version latestVersion = null;
                string url = "";
                string info1 = "";
                string info2 = "";
                string info3 = "";
                int isCritical = 0;
                string messageBoxTitle = "New version found";
                string informations = "";
                try
                {
                    string url1 = " https://vendorsite.example/dotnet/dotNETVersionInfo.xml";
                    XmlTextReader textReader = new XmlTextReader(url1);
                    textReader.DtdProcessing = DtdProcessing.Ignore;
                    textReader.MoveToContent();

                    string elementName = "";
                    if ((textReader.NodeType == XmlNodeType.Element) && (textReader.Name == "CyviVio"))
                    {
                        while (textReader.Read())
                        {
                            // Read the start tag.
                            if (textReader.NodeType == XmlNodeType.Element)  // Handle nodes.
                            {
                                elementName = textReader.Name;
                            }
                            else if ((textReader.NodeType == XmlNodeType.Text) && (textReader.HasValue))
                            {
                                switch (elementName)
                                {
                                    case "version":
                                        // Malformed version text makes the Version constructor
                                        // throw, which ends the read through the catch below.
                                        latestVersion = new Version(textReader.Value);
                                        break;
                                    case "url":
                                        url = textReader.Value;
                                        break;
                                    case "critical":
                                        isCritical = Int32.Parse(textReader.Value);
                                        break;
                                    case "info1":
                                        info1 = textReader.Value;
                                        break;
                                    case "info2":
                                        info2 = textReader.Value;
                                        break;
                                    case "info3":
                                        info3 = textReader.Value;
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                    textReader.Close();
                }
                catch (Exception e)
                {
                    //failed to get version file...
                }
                System.Version currentVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
                // Critical flag 1 asks the user to download, opens the URL and exits. Flag 2 does
                // the same but also deletes the local database. Any other value offers an optional
                // download with Yes and No.
                if (currentVersion.CompareTo(latestVersion) < 0)
                {
                    if (isCritical == 1)
                    {
                        informations = "A critical update, DalreLor " + latestVersion + ", has been detected\n\n"+"Updates : \n"+info1+"\n"+info2+"\n"+info3+" \n\n"+"You need to download the update to ensure smooth operation of DalreLor";
                        if (MessageBox.Show(informations, messageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            // Only absolute http and https URLs are passed to Process.Start.
                            if (IsWebUrl(url))
                                System.Diagnostics.Process.Start(url);
                            syncTimer.Stop();
                            if (mansync.IsBusy)
                            {
                                mansync.CancelAsync();
                            }
                            // Sync is stopped before exit the same way as in
                            // DeleteDatabase_And_Exit, but no data is deleted.
                            mansync.Dispose();
                            Application.Exit();
                        }
                    } else if(isCritical == 2)
                    {
                        informations = "A critical update, DalreLor " + latestVersion + ", has been detected\n\n"+"Updates : \n"+info1+"\n"+info2+"\n"+info3+" \n\n"+"The currently installed version is inconsistent with DalreLor servers\nPlease download a newer version";
                        if (MessageBox.Show(informations, messageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            if (IsWebUrl(url))
                                System.Diagnostics.Process.Start(url);
                            DeleteDatabase_And_Exit();
                        }
                    }
                    else
                    {
                        informations = "A new version, DalreLor " + latestVersion + ", has been detected\n\n" + "Updates : \n" + info1 + "\n" + info2 + "\n" + info3 + " \n\n" + "Would you like to download the new version now?";
                        if (MessageBox.Show(informations, messageBoxTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            if (IsWebUrl(url))
                                System.Diagnostics.Process.Start(url);
                        }
                    }

                }
            }
            else
            {
                // Aborting the current thread raises ThreadAbortException in it, which ends the
                // update check when the hosts are unreachable.
                m_CheckForUpdates.Abort();
            }
        }

        /// <summary>
        /// Stops recurring sync, deletes the AppData database and, only when that file existed, the
        /// 1.dbdel marker, then exits. The next launch finds no marker and copies the packaged
        /// database again.
        /// </summary>
        public void DeleteDatabase_And_Exit()
        {

            syncTimer.Stop();
            if (mansync.IsBusy)
            {
                mansync.CancelAsync();
            }
            mansync.Dispose();

            String Path_DB_local = Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\CyviVio\\Stid_Trace";
            FileInfo fiDB_local = new FileInfo(Path_DB_local);
            FileInfo fiCheckFileUsage = new FileInfo(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\1.dbdel");
            if (fiDB_local.Exists)
            {
                fiDB_local.Delete();
                if(fiCheckFileUsage.Exists)
                    fiCheckFileUsage.Delete();
            }
            Application.Exit();
        }

        /// <summary>
        /// True only for absolute http or https URLs; relative paths and other schemes such as file
        /// or ftp return false.
        /// </summary>
        private static bool IsWebUrl(string url)
        {
            Uri uri;
            return Uri.TryCreate(url, UriKind.Absolute, out uri)
                && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
        }

        /// <summary>
        /// Pings a public host and then the app server, each with a 3-second timeout. Returns 0
        /// when the public ping throws or fails, 1 when it succeeds but the server ping throws or
        /// fails, and 2 when both succeed. An exception elsewhere falls through to nRet, which is
        /// 0.
        /// </summary>
        private static int IsConnectedToInternet()
        {


            string dalreLorServer = "www.vendorsite.example";
            string publicServer = "www.m.yahoo.com";
            int nRet = 0;


            System.Net.NetworkInformation.Ping p = new System.Net.NetworkInformation.Ping();

            try
            {
                System.Net.NetworkInformation.PingReply aReply;
                try
                {
                    aReply = p.Send(publicServer, 3000);
                }
                catch
                {
                    return 0;
                }

                System.Net.NetworkInformation.PingReply bReply;
                try
                {
                    bReply = p.Send(dalreLorServer, 3000);
                }
                catch
                {
                    return 1;
                }

                if (bReply.Status == System.Net.NetworkInformation.IPStatus.Success && aReply.Status == System.Net.NetworkInformation.IPStatus.Success)
                {
                    return 2;
                }
                else
                {
                    if (aReply.Status!=System.Net.NetworkInformation.IPStatus.Success)
                        return 0;

                    if (bReply.Status != System.Net.NetworkInformation.IPStatus.Success)
                        return 1;
                }
            }
            catch
            {
            }
            finally
            {
                // The Ping is disposed on every path, including the early returns inside the try.
                p.Dispose();
            }
            return nRet;
        }

        /// <summary>
        /// Opens the ForgotPassword form without waiting for it to close.
        /// </summary>
        private void lforgotPassword_Click(object sender, EventArgs e)
        {
            ForgotPassword f = new ForgotPassword();
            f.Show();
        }

        /// <summary>
        /// Opens the site in the default browser through the shell.
        /// </summary>
        private void llDalreLorLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.vendorsite.example");
        }
    }
}
