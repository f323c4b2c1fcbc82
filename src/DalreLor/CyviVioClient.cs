namespace DalreLor.DalreLor {
    using System.Diagnostics;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name = "DalreLor DesktopClientSoap", Namespace = "DalreLor")]
    public class CyviVioClient : System.Web.Services.Protocols.SoapHttpClientProtocol {
        private System.Threading.SendOrPostCallback AuthenticateClientOperationCompleted;

        private System.Threading.SendOrPostCallback CheckForSyncOperationCompleted;

        private System.Threading.SendOrPostCallback ContactsToSyncOperationCompleted;

        private System.Threading.SendOrPostCallback EmailsToSyncOperationCompleted;

        private System.Threading.SendOrPostCallback OutboxToSyncOperationCompleted;

        private System.Threading.SendOrPostCallback InboxToSyncOperationCompleted;

        private System.Threading.SendOrPostCallback CountriesToSyncOperationCompleted;

        private System.Threading.SendOrPostCallback StatesToSyncOperationCompleted;

        private System.Threading.SendOrPostCallback QuickMailsToSyncOperationCompleted;

        private System.Threading.SendOrPostCallback ContactsDeletedToSyncOperationCompleted;

        private System.Threading.SendOrPostCallback LocalStoreContactsDeletedToSyncOperationCompleted;

        private System.Threading.SendOrPostCallback LocalStoreToSyncOperationCompleted;

        private System.Threading.SendOrPostCallback Client_UpdateProfileOperationCompleted;

        private System.Threading.SendOrPostCallback Client_SendDalreLorRequestOperationCompleted;

        private System.Threading.SendOrPostCallback Client_InboxResponseOperationCompleted;

        private System.Threading.SendOrPostCallback Client_OutboxResponseOperationCompleted;

        private System.Threading.SendOrPostCallback Client_IntroduceContactOperationCompleted;

        private System.Threading.SendOrPostCallback Client_RequestToUpdateOperationCompleted;

        private System.Threading.SendOrPostCallback Client_ForwardCardOperationCompleted;

        private System.Threading.SendOrPostCallback Client_ForwardLocalCardOperationCompleted;

        private System.Threading.SendOrPostCallback Client_DeleteContactOperationCompleted;

        private System.Threading.SendOrPostCallback Client_RegisterNewUserOperationCompleted;

        private System.Threading.SendOrPostCallback Client_DiscardUserOperationCompleted;

        private System.Threading.SendOrPostCallback Client_ResendAuthenticationEmailOperationCompleted;

        private System.Threading.SendOrPostCallback Client_AddNewLocalStoreOperationCompleted;

        private System.Threading.SendOrPostCallback Client_EditLocalStoreOperationCompleted;

        private System.Threading.SendOrPostCallback Client_DeleteLocalStoreOperationCompleted;

        private System.Threading.SendOrPostCallback Client_DeleteEmailOperationCompleted;

        private System.Threading.SendOrPostCallback Client_AddEmailOperationCompleted;

        private System.Threading.SendOrPostCallback Client_ResetPrimaryEmailOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;

        /// <remarks/>
        public CyviVioClient() {
            this.Url = global::DalreLor.Properties.Settings.Default.DalreLor_DalreLor_DalreLor_x0020_DesktopClient;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        /// <remarks/>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event AuthenticateClientCompletedEventHandler AuthenticateClientCompleted;
        
        /// <remarks/>
        public event CheckForSyncCompletedEventHandler CheckForSyncCompleted;
        
        /// <remarks/>
        public event ContactsToSyncCompletedEventHandler ContactsToSyncCompleted;
        
        /// <remarks/>
        public event EmailsToSyncCompletedEventHandler EmailsToSyncCompleted;
        
        /// <remarks/>
        public event OutboxToSyncCompletedEventHandler OutboxToSyncCompleted;
        
        /// <remarks/>
        public event InboxToSyncCompletedEventHandler InboxToSyncCompleted;
        
        /// <remarks/>
        public event CountriesToSyncCompletedEventHandler CountriesToSyncCompleted;
        
        /// <remarks/>
        public event StatesToSyncCompletedEventHandler StatesToSyncCompleted;
        
        /// <remarks/>
        public event QuickMailsToSyncCompletedEventHandler QuickMailsToSyncCompleted;
        
        /// <remarks/>
        public event ContactsDeletedToSyncCompletedEventHandler ContactsDeletedToSyncCompleted;
        
        /// <remarks/>
        public event LocalStoreContactsDeletedToSyncCompletedEventHandler LocalStoreContactsDeletedToSyncCompleted;
        
        /// <remarks/>
        public event LocalStoreToSyncCompletedEventHandler LocalStoreToSyncCompleted;
        
        /// <remarks/>
        public event Client_UpdateProfileCompletedEventHandler Client_UpdateProfileCompleted;
        
        /// <remarks/>
        public event Client_SendDalreLorRequestCompletedEventHandler Client_SendDalreLorRequestCompleted;
        
        /// <remarks/>
        public event Client_InboxResponseCompletedEventHandler Client_InboxResponseCompleted;
        
        /// <remarks/>
        public event Client_OutboxResponseCompletedEventHandler Client_OutboxResponseCompleted;
        
        /// <remarks/>
        public event Client_IntroduceContactCompletedEventHandler Client_IntroduceContactCompleted;
        
        /// <remarks/>
        public event Client_RequestToUpdateCompletedEventHandler Client_RequestToUpdateCompleted;
        
        /// <remarks/>
        public event Client_ForwardCardCompletedEventHandler Client_ForwardCardCompleted;
        
        /// <remarks/>
        public event Client_ForwardLocalCardCompletedEventHandler Client_ForwardLocalCardCompleted;
        
        /// <remarks/>
        public event Client_DeleteContactCompletedEventHandler Client_DeleteContactCompleted;
        
        /// <remarks/>
        public event Client_RegisterNewUserCompletedEventHandler Client_RegisterNewUserCompleted;
        
        /// <remarks/>
        public event Client_DiscardUserCompletedEventHandler Client_DiscardUserCompleted;
        
        /// <remarks/>
        public event Client_ResendAuthenticationEmailCompletedEventHandler Client_ResendAuthenticationEmailCompleted;
        
        /// <remarks/>
        public event Client_AddNewLocalStoreCompletedEventHandler Client_AddNewLocalStoreCompleted;
        
        /// <remarks/>
        public event Client_EditLocalStoreCompletedEventHandler Client_EditLocalStoreCompleted;
        
        /// <remarks/>
        public event Client_DeleteLocalStoreCompletedEventHandler Client_DeleteLocalStoreCompleted;
        
        /// <remarks/>
        public event Client_DeleteEmailCompletedEventHandler Client_DeleteEmailCompleted;
        
        /// <remarks/>
        public event Client_AddEmailCompletedEventHandler Client_AddEmailCompleted;
        
        /// <remarks/>
        public event Client_ResetPrimaryEmailCompletedEventHandler Client_ResetPrimaryEmailCompleted;

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("DalreLor/AuthenticateClient", RequestNamespace = "DalreLor", ResponseNamespace = "DalreLor", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int AuthenticateClient(string UserName, string Password, string DeviceID) {
            object[] results = this.Invoke("AuthenticateClient", new object[] {
                        UserName,
                        Password,
                        DeviceID});
            return ((int)(results[0]));
        }

        /// <remarks/>
        public void AuthenticateClientAsync(string UserName, string Password, string DeviceID) {
            this.AuthenticateClientAsync(UserName, Password, DeviceID, null);
        }
        
        /// <remarks/>
        public void AuthenticateClientAsync(string UserName, string Password, string DeviceID, object userState) {
            if ((this.AuthenticateClientOperationCompleted == null)) {
                this.AuthenticateClientOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAuthenticateClientOperationCompleted);
            }
            this.InvokeAsync("AuthenticateClient", new object[] {
                        UserName,
                        Password,
                        DeviceID}, this.AuthenticateClientOperationCompleted, userState);
        }

        private void OnAuthenticateClientOperationCompleted(object arg) {
            if ((this.AuthenticateClientCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AuthenticateClientCompleted(this, new AuthenticateClientCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("DalreLor/CheckForSync", RequestNamespace = "DalreLor", ResponseNamespace = "DalreLor", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode CheckForSync(int UserID, string DeviceID, string LastSyncDate) {
            object[] results = this.Invoke("CheckForSync", new object[] {
                        UserID,
                        DeviceID,
                        LastSyncDate});
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        /// <remarks/>
        public void CheckForSyncAsync(int UserID, string DeviceID, string LastSyncDate) {
            this.CheckForSyncAsync(UserID, DeviceID, LastSyncDate, null);
        }
        
        /// <remarks/>
        public void CheckForSyncAsync(int UserID, string DeviceID, string LastSyncDate, object userState) {
            if ((this.CheckForSyncOperationCompleted == null)) {
                this.CheckForSyncOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckForSyncOperationCompleted);
            }
            this.InvokeAsync("CheckForSync", new object[] {
                        UserID,
                        DeviceID,
                        LastSyncDate}, this.CheckForSyncOperationCompleted, userState);
        }
        
        private void OnCheckForSyncOperationCompleted(object arg) {
            if ((this.CheckForSyncCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckForSyncCompleted(this, new CheckForSyncCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("DalreLor/ContactsToSync", RequestNamespace="DalreLor", ResponseNamespace="DalreLor", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode ContactsToSync(int UserID, string DeviceID, string LastSyncDate) {
            object[] results = this.Invoke("ContactsToSync", new object[] {
                        UserID,
                        DeviceID,
                        LastSyncDate});
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        /// <remarks/>
        public void ContactsToSyncAsync(int UserID, string DeviceID, string LastSyncDate) {
            this.ContactsToSyncAsync(UserID, DeviceID, LastSyncDate, null);
        }
        
        /// <remarks/>
        public void ContactsToSyncAsync(int UserID, string DeviceID, string LastSyncDate, object userState) {
            if ((this.ContactsToSyncOperationCompleted == null)) {
                this.ContactsToSyncOperationCompleted = new System.Threading.SendOrPostCallback(this.OnContactsToSyncOperationCompleted);
            }
            this.InvokeAsync("ContactsToSync", new object[] {
                        UserID,
                        DeviceID,
                        LastSyncDate}, this.ContactsToSyncOperationCompleted, userState);
        }
        
        private void OnContactsToSyncOperationCompleted(object arg) {
            if ((this.ContactsToSyncCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ContactsToSyncCompleted(this, new ContactsToSyncCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("DalreLor/EmailsToSync", RequestNamespace="DalreLor", ResponseNamespace="DalreLor", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode EmailsToSync(int UserID, string DeviceID, string LastSyncDate) {
            object[] results = this.Invoke("EmailsToSync", new object[] {
                        UserID,
                        DeviceID,
                        LastSyncDate});
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        /// <remarks/>
        public void EmailsToSyncAsync(int UserID, string DeviceID, string LastSyncDate) {
            this.EmailsToSyncAsync(UserID, DeviceID, LastSyncDate, null);
        }
        
        /// <remarks/>
        public void EmailsToSyncAsync(int UserID, string DeviceID, string LastSyncDate, object userState) {
            if ((this.EmailsToSyncOperationCompleted == null)) {
                this.EmailsToSyncOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEmailsToSyncOperationCompleted);
            }
            this.InvokeAsync("EmailsToSync", new object[] {
                        UserID,
                        DeviceID,
                        LastSyncDate}, this.EmailsToSyncOperationCompleted, userState);
        }
        
        private void OnEmailsToSyncOperationCompleted(object arg) {
            if ((this.EmailsToSyncCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EmailsToSyncCompleted(this, new EmailsToSyncCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("DalreLor/OutboxToSync", RequestNamespace="DalreLor", ResponseNamespace="DalreLor", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode OutboxToSync(int UserID, string DeviceID, string LastSyncDate) {
            object[] results = this.Invoke("OutboxToSync", new object[] {
                        UserID,
                        DeviceID,
                        LastSyncDate});
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        /// <remarks/>
        public void OutboxToSyncAsync(int UserID, string DeviceID, string LastSyncDate) {
            this.OutboxToSyncAsync(UserID, DeviceID, LastSyncDate, null);
        }
        
        /// <remarks/>
        public void OutboxToSyncAsync(int UserID, string DeviceID, string LastSyncDate, object userState) {
            if ((this.OutboxToSyncOperationCompleted == null)) {
                this.OutboxToSyncOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOutboxToSyncOperationCompleted);
            }
            this.InvokeAsync("OutboxToSync", new object[] {
                        UserID,
                        DeviceID,
                        LastSyncDate}, this.OutboxToSyncOperationCompleted, userState);
        }
        
        private void OnOutboxToSyncOperationCompleted(object arg) {
            if ((this.OutboxToSyncCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.OutboxToSyncCompleted(this, new OutboxToSyncCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("DalreLor/InboxToSync", RequestNamespace="DalreLor", ResponseNamespace="DalreLor", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode InboxToSync(int UserID, string DeviceID, string LastSyncDate) {
            object[] results = this.Invoke("InboxToSync", new object[] {
                        UserID,
                        DeviceID,
                        LastSyncDate});
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        /// <remarks/>
        public void InboxToSyncAsync(int UserID, string DeviceID, string LastSyncDate) {
            this.InboxToSyncAsync(UserID, DeviceID, LastSyncDate, null);
        }
        
        /// <remarks/>
        public void InboxToSyncAsync(int UserID, string DeviceID, string LastSyncDate, object userState) {
            if ((this.InboxToSyncOperationCompleted == null)) {
                this.InboxToSyncOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInboxToSyncOperationCompleted);
            }
            this.InvokeAsync("InboxToSync", new object[] {
                        UserID,
                        DeviceID,
                        LastSyncDate}, this.InboxToSyncOperationCompleted, userState);
        }
        
        private void OnInboxToSyncOperationCompleted(object arg) {
            if ((this.InboxToSyncCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InboxToSyncCompleted(this, new InboxToSyncCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("DalreLor/CountriesToSync", RequestNamespace="DalreLor", ResponseNamespace="DalreLor", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode CountriesToSync(int UserID, string DeviceID, string LastSyncDate) {
            object[] results = this.Invoke("CountriesToSync", new object[] {
                        UserID,
                        DeviceID,
                        LastSyncDate});
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        /// <remarks/>
        public void CountriesToSyncAsync(int UserID, string DeviceID, string LastSyncDate) {
            this.CountriesToSyncAsync(UserID, DeviceID, LastSyncDate, null);
        }
        
        /// <remarks/>
        public void CountriesToSyncAsync(int UserID, string DeviceID, string LastSyncDate, object userState) {
            if ((this.CountriesToSyncOperationCompleted == null)) {
                this.CountriesToSyncOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCountriesToSyncOperationCompleted);
            }
            this.InvokeAsync("CountriesToSync", new object[] {
                        UserID,
                        DeviceID,
                        LastSyncDate}, this.CountriesToSyncOperationCompleted, userState);
        }
        
        private void OnCountriesToSyncOperationCompleted(object arg) {
            if ((this.CountriesToSyncCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CountriesToSyncCompleted(this, new CountriesToSyncCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("DalreLor/StatesToSync", RequestNamespace="DalreLor", ResponseNamespace="DalreLor", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode StatesToSync(int UserID, string DeviceID, string LastSyncDate) {
            object[] results = this.Invoke("StatesToSync", new object[] {
                        UserID,
                        DeviceID,
                        LastSyncDate});
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        /// <remarks/>
        public void StatesToSyncAsync(int UserID, string DeviceID, string LastSyncDate) {
            this.StatesToSyncAsync(UserID, DeviceID, LastSyncDate, null);
        }
        
        /// <remarks/>
        public void StatesToSyncAsync(int UserID, string DeviceID, string LastSyncDate, object userState) {
            if ((this.StatesToSyncOperationCompleted == null)) {
                this.StatesToSyncOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStatesToSyncOperationCompleted);
            }
            this.InvokeAsync("StatesToSync", new object[] {
                        UserID,
                        DeviceID,
                        LastSyncDate}, this.StatesToSyncOperationCompleted, userState);
        }
        
        private void OnStatesToSyncOperationCompleted(object arg) {
            if ((this.StatesToSyncCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StatesToSyncCompleted(this, new StatesToSyncCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("DalreLor/QuickMailsToSync", RequestNamespace="DalreLor", ResponseNamespace="DalreLor", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode QuickMailsToSync(int UserID, string DeviceID, string LastSyncDate) {
            object[] results = this.Invoke("QuickMailsToSync", new object[] {
                        UserID,
                        DeviceID,
                        LastSyncDate});
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        /// <remarks/>
        public void QuickMailsToSyncAsync(int UserID, string DeviceID, string LastSyncDate) {
            this.QuickMailsToSyncAsync(UserID, DeviceID, LastSyncDate, null);
        }
        
        /// <remarks/>
        public void QuickMailsToSyncAsync(int UserID, string DeviceID, string LastSyncDate, object userState) {
            if ((this.QuickMailsToSyncOperationCompleted == null)) {
                this.QuickMailsToSyncOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQuickMailsToSyncOperationCompleted);
            }
            this.InvokeAsync("QuickMailsToSync", new object[] {
                        UserID,
                        DeviceID,
                        LastSyncDate}, this.QuickMailsToSyncOperationCompleted, userState);
        }
        
        private void OnQuickMailsToSyncOperationCompleted(object arg) {
            if ((this.QuickMailsToSyncCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QuickMailsToSyncCompleted(this, new QuickMailsToSyncCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("DalreLor/ContactsDeletedToSync", RequestNamespace="DalreLor", ResponseNamespace="DalreLor", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode ContactsDeletedToSync(int UserID, string DeviceID, string LastSyncDate) {
            object[] results = this.Invoke("ContactsDeletedToSync", new object[] {
                        UserID,
                        DeviceID,
                        LastSyncDate});
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        /// <remarks/>
        public void ContactsDeletedToSyncAsync(int UserID, string DeviceID, string LastSyncDate) {
            this.ContactsDeletedToSyncAsync(UserID, DeviceID, LastSyncDate, null);
        }
        
        /// <remarks/>
        public void ContactsDeletedToSyncAsync(int UserID, string DeviceID, string LastSyncDate, object userState) {
            if ((this.ContactsDeletedToSyncOperationCompleted == null)) {
                this.ContactsDeletedToSyncOperationCompleted = new System.Threading.SendOrPostCallback(this.OnContactsDeletedToSyncOperationCompleted);
            }
            this.InvokeAsync("ContactsDeletedToSync", new object[] {
                        UserID,
                        DeviceID,
                        LastSyncDate}, this.ContactsDeletedToSyncOperationCompleted, userState);
        }
        
        private void OnContactsDeletedToSyncOperationCompleted(object arg) {
            if ((this.ContactsDeletedToSyncCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ContactsDeletedToSyncCompleted(this, new ContactsDeletedToSyncCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("DalreLor/LocalStoreContactsDeletedToSync", RequestNamespace="DalreLor", ResponseNamespace="DalreLor", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode LocalStoreContactsDeletedToSync(int UserID, string DeviceID, string LastSyncDate) {
            object[] results = this.Invoke("LocalStoreContactsDeletedToSync", new object[] {
                        UserID,
                        DeviceID,
                        LastSyncDate});
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        /// <remarks/>
        public void LocalStoreContactsDeletedToSyncAsync(int UserID, string DeviceID, string LastSyncDate) {
            this.LocalStoreContactsDeletedToSyncAsync(UserID, DeviceID, LastSyncDate, null);
        }
        
        /// <remarks/>
        public void LocalStoreContactsDeletedToSyncAsync(int UserID, string DeviceID, string LastSyncDate, object userState) {
            if ((this.LocalStoreContactsDeletedToSyncOperationCompleted == null)) {
                this.LocalStoreContactsDeletedToSyncOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLocalStoreContactsDeletedToSyncOperationCompleted);
            }
            this.InvokeAsync("LocalStoreContactsDeletedToSync", new object[] {
                        UserID,
                        DeviceID,
                        LastSyncDate}, this.LocalStoreContactsDeletedToSyncOperationCompleted, userState);
        }
        
        private void OnLocalStoreContactsDeletedToSyncOperationCompleted(object arg) {
            if ((this.LocalStoreContactsDeletedToSyncCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LocalStoreContactsDeletedToSyncCompleted(this, new LocalStoreContactsDeletedToSyncCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("DalreLor/LocalStoreToSync", RequestNamespace="DalreLor", ResponseNamespace="DalreLor", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode LocalStoreToSync(int UserID, string DeviceID, string LastSyncDate) {
            object[] results = this.Invoke("LocalStoreToSync", new object[] {
                        UserID,
                        DeviceID,
                        LastSyncDate});
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        /// <remarks/>
        public void LocalStoreToSyncAsync(int UserID, string DeviceID, string LastSyncDate) {
            this.LocalStoreToSyncAsync(UserID, DeviceID, LastSyncDate, null);
        }
        
        /// <remarks/>
        public void LocalStoreToSyncAsync(int UserID, string DeviceID, string LastSyncDate, object userState) {
            if ((this.LocalStoreToSyncOperationCompleted == null)) {
                this.LocalStoreToSyncOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLocalStoreToSyncOperationCompleted);
            }
            this.InvokeAsync("LocalStoreToSync", new object[] {
                        UserID,
                        DeviceID,
                        LastSyncDate}, this.LocalStoreToSyncOperationCompleted, userState);
        }
        
        private void OnLocalStoreToSyncOperationCompleted(object arg) {
            if ((this.LocalStoreToSyncCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LocalStoreToSyncCompleted(this, new LocalStoreToSyncCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("DalreLor/Client_UpdateProfile", RequestNamespace="DalreLor", ResponseNamespace="DalreLor", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int Client_UpdateProfile(int UserID, string DeviceID, string FirstName, string MiddleName, string LastName, string Sex, string Designation, string Orgnization, string UserAddress, string UserAddress2, string UserAddress3, string City, int StateID, int CountryID, string Pin, string PhoneNo, string FaxNo, string MobileNo, string Std, double Lattitude, double Longitude, string strOrgUrl, string OtherState, string LastUpdated) {
            object[] results = this.Invoke("Client_UpdateProfile", new object[] {
                        UserID,
                        DeviceID,
                        FirstName,
                        MiddleName,
                        LastName,
                        Sex,
                        Designation,
                        Orgnization,
                        UserAddress,
                        UserAddress2,
                        UserAddress3,
                        City,
                        StateID,
                        CountryID,
                        Pin,
                        PhoneNo,
                        FaxNo,
                        MobileNo,
                        Std,
                        Lattitude,
                        Longitude,
                        strOrgUrl,
                        OtherState,
                        LastUpdated});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void Client_UpdateProfileAsync(int UserID, string DeviceID, string FirstName, string MiddleName, string LastName, string Sex, string Designation, string Orgnization, string UserAddress, string UserAddress2, string UserAddress3, string City, int StateID, int CountryID, string Pin, string PhoneNo, string FaxNo, string MobileNo, string Std, double Lattitude, double Longitude, string strOrgUrl, string OtherState, string LastUpdated) {
            this.Client_UpdateProfileAsync(UserID, DeviceID, FirstName, MiddleName, LastName, Sex, Designation, Orgnization, UserAddress, UserAddress2, UserAddress3, City, StateID, CountryID, Pin, PhoneNo, FaxNo, MobileNo, Std, Lattitude, Longitude, strOrgUrl, OtherState, LastUpdated, null);
        }
        
        /// <remarks/>
        public void Client_UpdateProfileAsync(int UserID, string DeviceID, string FirstName, string MiddleName, string LastName, string Sex, string Designation, string Orgnization, string UserAddress, string UserAddress2, string UserAddress3, string City, int StateID, int CountryID, string Pin, string PhoneNo, string FaxNo, string MobileNo, string Std, double Lattitude, double Longitude, string strOrgUrl, string OtherState, string LastUpdated, object userState) {
            if ((this.Client_UpdateProfileOperationCompleted == null)) {
                this.Client_UpdateProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClient_UpdateProfileOperationCompleted);
            }
            this.InvokeAsync("Client_UpdateProfile", new object[] {
                        UserID,
                        DeviceID,
                        FirstName,
                        MiddleName,
                        LastName,
                        Sex,
                        Designation,
                        Orgnization,
                        UserAddress,
                        UserAddress2,
                        UserAddress3,
                        City,
                        StateID,
                        CountryID,
                        Pin,
                        PhoneNo,
                        FaxNo,
                        MobileNo,
                        Std,
                        Lattitude,
                        Longitude,
                        strOrgUrl,
                        OtherState,
                        LastUpdated}, this.Client_UpdateProfileOperationCompleted, userState);
        }
        
        private void OnClient_UpdateProfileOperationCompleted(object arg) {
            if ((this.Client_UpdateProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Client_UpdateProfileCompleted(this, new Client_UpdateProfileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("DalreLor/Client_SendDalreLorRequest", RequestNamespace="DalreLor", ResponseNamespace="DalreLor", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int Client_SendDalreLorRequest(int UserID, string DeviceID, string SendToEmail) {
            object[] results = this.Invoke("Client_SendDalreLorRequest", new object[] {
                        UserID,
                        DeviceID,
                        SendToEmail});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void Client_SendDalreLorRequestAsync(int UserID, string DeviceID, string SendToEmail) {
            this.Client_SendDalreLorRequestAsync(UserID, DeviceID, SendToEmail, null);
        }
        
        /// <remarks/>
        public void Client_SendDalreLorRequestAsync(int UserID, string DeviceID, string SendToEmail, object userState) {
            if ((this.Client_SendDalreLorRequestOperationCompleted == null)) {
                this.Client_SendDalreLorRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClient_SendDalreLorRequestOperationCompleted);
            }
            this.InvokeAsync("Client_SendDalreLorRequest", new object[] {
                        UserID,
                        DeviceID,
                        SendToEmail}, this.Client_SendDalreLorRequestOperationCompleted, userState);
        }
        
        private void OnClient_SendDalreLorRequestOperationCompleted(object arg) {
            if ((this.Client_SendDalreLorRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Client_SendDalreLorRequestCompleted(this, new Client_SendDalreLorRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("DalreLor/Client_InboxResponse", RequestNamespace="DalreLor", ResponseNamespace="DalreLor", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int Client_InboxResponse(int UserID, string DeviceID, int ExReqID, int Response) {
            object[] results = this.Invoke("Client_InboxResponse", new object[] {
                        UserID,
                        DeviceID,
                        ExReqID,
                        Response});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void Client_InboxResponseAsync(int UserID, string DeviceID, int ExReqID, int Response) {
            this.Client_InboxResponseAsync(UserID, DeviceID, ExReqID, Response, null);
        }
        
        /// <remarks/>
        public void Client_InboxResponseAsync(int UserID, string DeviceID, int ExReqID, int Response, object userState) {
            if ((this.Client_InboxResponseOperationCompleted == null)) {
                this.Client_InboxResponseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClient_InboxResponseOperationCompleted);
            }
            this.InvokeAsync("Client_InboxResponse", new object[] {
                        UserID,
                        DeviceID,
                        ExReqID,
                        Response}, this.Client_InboxResponseOperationCompleted, userState);
        }
        
        private void OnClient_InboxResponseOperationCompleted(object arg) {
            if ((this.Client_InboxResponseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Client_InboxResponseCompleted(this, new Client_InboxResponseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("DalreLor/Client_OutboxResponse", RequestNamespace="DalreLor", ResponseNamespace="DalreLor", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int Client_OutboxResponse(int UserID, string DeviceID, int ExReqID, string SendToEmail, int Response, string Message) {
            object[] results = this.Invoke("Client_OutboxResponse", new object[] {
                        UserID,
                        DeviceID,
                        ExReqID,
                        SendToEmail,
                        Response,
                        Message});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void Client_OutboxResponseAsync(int UserID, string DeviceID, int ExReqID, string SendToEmail, int Response, string Message) {
            this.Client_OutboxResponseAsync(UserID, DeviceID, ExReqID, SendToEmail, Response, Message, null);
        }
        
        /// <remarks/>
        public void Client_OutboxResponseAsync(int UserID, string DeviceID, int ExReqID, string SendToEmail, int Response, string Message, object userState) {
            if ((this.Client_OutboxResponseOperationCompleted == null)) {
                this.Client_OutboxResponseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClient_OutboxResponseOperationCompleted);
            }
            this.InvokeAsync("Client_OutboxResponse", new object[] {
                        UserID,
                        DeviceID,
                        ExReqID,
                        SendToEmail,
                        Response,
                        Message}, this.Client_OutboxResponseOperationCompleted, userState);
        }
        
        private void OnClient_OutboxResponseOperationCompleted(object arg) {
            if ((this.Client_OutboxResponseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Client_OutboxResponseCompleted(this, new Client_OutboxResponseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("DalreLor/Client_IntroduceContact", RequestNamespace="DalreLor", ResponseNamespace="DalreLor", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int Client_IntroduceContact(int UserID, string DeviceID, int SUserID, int DUserID) {
            object[] results = this.Invoke("Client_IntroduceContact", new object[] {
                        UserID,
                        DeviceID,
                        SUserID,
                        DUserID});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void Client_IntroduceContactAsync(int UserID, string DeviceID, int SUserID, int DUserID) {
            this.Client_IntroduceContactAsync(UserID, DeviceID, SUserID, DUserID, null);
        }
        
        /// <remarks/>
        public void Client_IntroduceContactAsync(int UserID, string DeviceID, int SUserID, int DUserID, object userState) {
            if ((this.Client_IntroduceContactOperationCompleted == null)) {
                this.Client_IntroduceContactOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClient_IntroduceContactOperationCompleted);
            }
            this.InvokeAsync("Client_IntroduceContact", new object[] {
                        UserID,
                        DeviceID,
                        SUserID,
                        DUserID}, this.Client_IntroduceContactOperationCompleted, userState);
        }
        
        private void OnClient_IntroduceContactOperationCompleted(object arg) {
            if ((this.Client_IntroduceContactCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Client_IntroduceContactCompleted(this, new Client_IntroduceContactCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("DalreLor/Client_RequestToUpdate", RequestNamespace="DalreLor", ResponseNamespace="DalreLor", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int Client_RequestToUpdate(int UserID, string DeviceID, int DUserID, string Message) {
            object[] results = this.Invoke("Client_RequestToUpdate", new object[] {
                        UserID,
                        DeviceID,
                        DUserID,
                        Message});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void Client_RequestToUpdateAsync(int UserID, string DeviceID, int DUserID, string Message) {
            this.Client_RequestToUpdateAsync(UserID, DeviceID, DUserID, Message, null);
        }
        
        /// <remarks/>
        public void Client_RequestToUpdateAsync(int UserID, string DeviceID, int DUserID, string Message, object userState) {
            if ((this.Client_RequestToUpdateOperationCompleted == null)) {
                this.Client_RequestToUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClient_RequestToUpdateOperationCompleted);
            }
            this.InvokeAsync("Client_RequestToUpdate", new object[] {
                        UserID,
                        DeviceID,
                        DUserID,
                        Message}, this.Client_RequestToUpdateOperationCompleted, userState);
        }
        
        private void OnClient_RequestToUpdateOperationCompleted(object arg) {
            if ((this.Client_RequestToUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Client_RequestToUpdateCompleted(this, new Client_RequestToUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("DalreLor/Client_ForwardCard", RequestNamespace="DalreLor", ResponseNamespace="DalreLor", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int Client_ForwardCard(int UserID, string DeviceID, int SUserID, string strEmail) {
            object[] results = this.Invoke("Client_ForwardCard", new object[] {
                        UserID,
                        DeviceID,
                        SUserID,
                        strEmail});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void Client_ForwardCardAsync(int UserID, string DeviceID, int SUserID, string strEmail) {
            this.Client_ForwardCardAsync(UserID, DeviceID, SUserID, strEmail, null);
        }
        
        /// <remarks/>
        public void Client_ForwardCardAsync(int UserID, string DeviceID, int SUserID, string strEmail, object userState) {
            if ((this.Client_ForwardCardOperationCompleted == null)) {
                this.Client_ForwardCardOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClient_ForwardCardOperationCompleted);
            }
            this.InvokeAsync("Client_ForwardCard", new object[] {
                        UserID,
                        DeviceID,
                        SUserID,
                        strEmail}, this.Client_ForwardCardOperationCompleted, userState);
        }
        
        private void OnClient_ForwardCardOperationCompleted(object arg) {
            if ((this.Client_ForwardCardCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Client_ForwardCardCompleted(this, new Client_ForwardCardCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("DalreLor/Client_ForwardLocalCard", RequestNamespace="DalreLor", ResponseNamespace="DalreLor", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int Client_ForwardLocalCard(int UserID, string DeviceID, int LocalID, string strEmail) {
            object[] results = this.Invoke("Client_ForwardLocalCard", new object[] {
                        UserID,
                        DeviceID,
                        LocalID,
                        strEmail});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void Client_ForwardLocalCardAsync(int UserID, string DeviceID, int LocalID, string strEmail) {
            this.Client_ForwardLocalCardAsync(UserID, DeviceID, LocalID, strEmail, null);
        }
        
        /// <remarks/>
        public void Client_ForwardLocalCardAsync(int UserID, string DeviceID, int LocalID, string strEmail, object userState) {
            if ((this.Client_ForwardLocalCardOperationCompleted == null)) {
                this.Client_ForwardLocalCardOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClient_ForwardLocalCardOperationCompleted);
            }
            this.InvokeAsync("Client_ForwardLocalCard", new object[] {
                        UserID,
                        DeviceID,
                        LocalID,
                        strEmail}, this.Client_ForwardLocalCardOperationCompleted, userState);
        }
        
        private void OnClient_ForwardLocalCardOperationCompleted(object arg) {
            if ((this.Client_ForwardLocalCardCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Client_ForwardLocalCardCompleted(this, new Client_ForwardLocalCardCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("DalreLor/Client_DeleteContact", RequestNamespace="DalreLor", ResponseNamespace="DalreLor", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int Client_DeleteContact(int UserID, string DeviceID, int DUserID) {
            object[] results = this.Invoke("Client_DeleteContact", new object[] {
                        UserID,
                        DeviceID,
                        DUserID});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void Client_DeleteContactAsync(int UserID, string DeviceID, int DUserID) {
            this.Client_DeleteContactAsync(UserID, DeviceID, DUserID, null);
        }
        
        /// <remarks/>
        public void Client_DeleteContactAsync(int UserID, string DeviceID, int DUserID, object userState) {
            if ((this.Client_DeleteContactOperationCompleted == null)) {
                this.Client_DeleteContactOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClient_DeleteContactOperationCompleted);
            }
            this.InvokeAsync("Client_DeleteContact", new object[] {
                        UserID,
                        DeviceID,
                        DUserID}, this.Client_DeleteContactOperationCompleted, userState);
        }
        
        private void OnClient_DeleteContactOperationCompleted(object arg) {
            if ((this.Client_DeleteContactCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Client_DeleteContactCompleted(this, new Client_DeleteContactCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("DalreLor/Client_RegisterNewUser", RequestNamespace="DalreLor", ResponseNamespace="DalreLor", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int Client_RegisterNewUser(string Email, string Password, string DeviceID, string FirstName, string MiddleName, string LastName, string Sex, string Designation, string Orgnization, string UserAddress, string UserAddress2, string UserAddress3, string City, int StateID, int CountryID, string Pin, string CityCode, string PhoneNo, string FaxNo, string MobileNo, double Lattitude, double Longitude, string strOrgUrl, string OtherState) {
            object[] results = this.Invoke("Client_RegisterNewUser", new object[] {
                        Email,
                        Password,
                        DeviceID,
                        FirstName,
                        MiddleName,
                        LastName,
                        Sex,
                        Designation,
                        Orgnization,
                        UserAddress,
                        UserAddress2,
                        UserAddress3,
                        City,
                        StateID,
                        CountryID,
                        Pin,
                        CityCode,
                        PhoneNo,
                        FaxNo,
                        MobileNo,
                        Lattitude,
                        Longitude,
                        strOrgUrl,
                        OtherState});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void Client_RegisterNewUserAsync(string Email, string Password, string DeviceID, string FirstName, string MiddleName, string LastName, string Sex, string Designation, string Orgnization, string UserAddress, string UserAddress2, string UserAddress3, string City, int StateID, int CountryID, string Pin, string CityCode, string PhoneNo, string FaxNo, string MobileNo, double Lattitude, double Longitude, string strOrgUrl, string OtherState) {
            this.Client_RegisterNewUserAsync(Email, Password, DeviceID, FirstName, MiddleName, LastName, Sex, Designation, Orgnization, UserAddress, UserAddress2, UserAddress3, City, StateID, CountryID, Pin, CityCode, PhoneNo, FaxNo, MobileNo, Lattitude, Longitude, strOrgUrl, OtherState, null);
        }
        
        /// <remarks/>
        public void Client_RegisterNewUserAsync(string Email, string Password, string DeviceID, string FirstName, string MiddleName, string LastName, string Sex, string Designation, string Orgnization, string UserAddress, string UserAddress2, string UserAddress3, string City, int StateID, int CountryID, string Pin, string CityCode, string PhoneNo, string FaxNo, string MobileNo, double Lattitude, double Longitude, string strOrgUrl, string OtherState, object userState) {
            if ((this.Client_RegisterNewUserOperationCompleted == null)) {
                this.Client_RegisterNewUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClient_RegisterNewUserOperationCompleted);
            }
            this.InvokeAsync("Client_RegisterNewUser", new object[] {
                        Email,
                        Password,
                        DeviceID,
                        FirstName,
                        MiddleName,
                        LastName,
                        Sex,
                        Designation,
                        Orgnization,
                        UserAddress,
                        UserAddress2,
                        UserAddress3,
                        City,
                        StateID,
                        CountryID,
                        Pin,
                        CityCode,
                        PhoneNo,
                        FaxNo,
                        MobileNo,
                        Lattitude,
                        Longitude,
                        strOrgUrl,
                        OtherState}, this.Client_RegisterNewUserOperationCompleted, userState);
        }
        
        private void OnClient_RegisterNewUserOperationCompleted(object arg) {
            if ((this.Client_RegisterNewUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Client_RegisterNewUserCompleted(this, new Client_RegisterNewUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("DalreLor/Client_DiscardUser", RequestNamespace="DalreLor", ResponseNamespace="DalreLor", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int Client_DiscardUser(string Email, string Password, string DeviceID) {
            object[] results = this.Invoke("Client_DiscardUser", new object[] {
                        Email,
                        Password,
                        DeviceID});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void Client_DiscardUserAsync(string Email, string Password, string DeviceID) {
            this.Client_DiscardUserAsync(Email, Password, DeviceID, null);
        }
        
        /// <remarks/>
        public void Client_DiscardUserAsync(string Email, string Password, string DeviceID, object userState) {
            if ((this.Client_DiscardUserOperationCompleted == null)) {
                this.Client_DiscardUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClient_DiscardUserOperationCompleted);
            }
            this.InvokeAsync("Client_DiscardUser", new object[] {
                        Email,
                        Password,
                        DeviceID}, this.Client_DiscardUserOperationCompleted, userState);
        }
        
        private void OnClient_DiscardUserOperationCompleted(object arg) {
            if ((this.Client_DiscardUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Client_DiscardUserCompleted(this, new Client_DiscardUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("DalreLor/Client_ResendAuthenticationEmail", RequestNamespace="DalreLor", ResponseNamespace="DalreLor", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int Client_ResendAuthenticationEmail(string UserName, string Password, string Email, string DeviceID) {
            object[] results = this.Invoke("Client_ResendAuthenticationEmail", new object[] {
                        UserName,
                        Password,
                        Email,
                        DeviceID});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void Client_ResendAuthenticationEmailAsync(string UserName, string Password, string Email, string DeviceID) {
            this.Client_ResendAuthenticationEmailAsync(UserName, Password, Email, DeviceID, null);
        }
        
        /// <remarks/>
        public void Client_ResendAuthenticationEmailAsync(string UserName, string Password, string Email, string DeviceID, object userState) {
            if ((this.Client_ResendAuthenticationEmailOperationCompleted == null)) {
                this.Client_ResendAuthenticationEmailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClient_ResendAuthenticationEmailOperationCompleted);
            }
            this.InvokeAsync("Client_ResendAuthenticationEmail", new object[] {
                        UserName,
                        Password,
                        Email,
                        DeviceID}, this.Client_ResendAuthenticationEmailOperationCompleted, userState);
        }
        
        private void OnClient_ResendAuthenticationEmailOperationCompleted(object arg) {
            if ((this.Client_ResendAuthenticationEmailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Client_ResendAuthenticationEmailCompleted(this, new Client_ResendAuthenticationEmailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("DalreLor/Client_AddNewLocalStore", RequestNamespace="DalreLor", ResponseNamespace="DalreLor", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int Client_AddNewLocalStore(int UserID, string DeviceID, string FirstName, string MiddleName, string LastName, string Sex, string Designation, string Orgnization, string UserAddress, string UserAddress2, string UserAddress3, string City, int StateID, int CountryID, string Pin, string PhoneNo, string FaxNo, string MobileNo, string CityCode, string Email, string OrganizationUrl, string OtherState) {
            object[] results = this.Invoke("Client_AddNewLocalStore", new object[] {
                        UserID,
                        DeviceID,
                        FirstName,
                        MiddleName,
                        LastName,
                        Sex,
                        Designation,
                        Orgnization,
                        UserAddress,
                        UserAddress2,
                        UserAddress3,
                        City,
                        StateID,
                        CountryID,
                        Pin,
                        PhoneNo,
                        FaxNo,
                        MobileNo,
                        CityCode,
                        Email,
                        OrganizationUrl,
                        OtherState});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void Client_AddNewLocalStoreAsync(int UserID, string DeviceID, string FirstName, string MiddleName, string LastName, string Sex, string Designation, string Orgnization, string UserAddress, string UserAddress2, string UserAddress3, string City, int StateID, int CountryID, string Pin, string PhoneNo, string FaxNo, string MobileNo, string CityCode, string Email, string OrganizationUrl, string OtherState) {
            this.Client_AddNewLocalStoreAsync(UserID, DeviceID, FirstName, MiddleName, LastName, Sex, Designation, Orgnization, UserAddress, UserAddress2, UserAddress3, City, StateID, CountryID, Pin, PhoneNo, FaxNo, MobileNo, CityCode, Email, OrganizationUrl, OtherState, null);
        }
        
        /// <remarks/>
        public void Client_AddNewLocalStoreAsync(int UserID, string DeviceID, string FirstName, string MiddleName, string LastName, string Sex, string Designation, string Orgnization, string UserAddress, string UserAddress2, string UserAddress3, string City, int StateID, int CountryID, string Pin, string PhoneNo, string FaxNo, string MobileNo, string CityCode, string Email, string OrganizationUrl, string OtherState, object userState) {
            if ((this.Client_AddNewLocalStoreOperationCompleted == null)) {
                this.Client_AddNewLocalStoreOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClient_AddNewLocalStoreOperationCompleted);
            }
            this.InvokeAsync("Client_AddNewLocalStore", new object[] {
                        UserID,
                        DeviceID,
                        FirstName,
                        MiddleName,
                        LastName,
                        Sex,
                        Designation,
                        Orgnization,
                        UserAddress,
                        UserAddress2,
                        UserAddress3,
                        City,
                        StateID,
                        CountryID,
                        Pin,
                        PhoneNo,
                        FaxNo,
                        MobileNo,
                        CityCode,
                        Email,
                        OrganizationUrl,
                        OtherState}, this.Client_AddNewLocalStoreOperationCompleted, userState);
        }
        
        private void OnClient_AddNewLocalStoreOperationCompleted(object arg) {
            if ((this.Client_AddNewLocalStoreCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Client_AddNewLocalStoreCompleted(this, new Client_AddNewLocalStoreCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("DalreLor/Client_EditLocalStore", RequestNamespace="DalreLor", ResponseNamespace="DalreLor", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int Client_EditLocalStore(int UserID, string DeviceID, int LocalID, string FirstName, string MiddleName, string LastName, string Sex, string Designation, string Orgnization, string UserAddress, string UserAddress2, string UserAddress3, string City, int StateID, int CountryID, string Pin, string PhoneNo, string FaxNo, string MobileNo, string CityCode, string Email, string OrganizationUrl, string OtherState, string LastUpdated) {
            object[] results = this.Invoke("Client_EditLocalStore", new object[] {
                        UserID,
                        DeviceID,
                        LocalID,
                        FirstName,
                        MiddleName,
                        LastName,
                        Sex,
                        Designation,
                        Orgnization,
                        UserAddress,
                        UserAddress2,
                        UserAddress3,
                        City,
                        StateID,
                        CountryID,
                        Pin,
                        PhoneNo,
                        FaxNo,
                        MobileNo,
                        CityCode,
                        Email,
                        OrganizationUrl,
                        OtherState,
                        LastUpdated});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void Client_EditLocalStoreAsync(int UserID, string DeviceID, int LocalID, string FirstName, string MiddleName, string LastName, string Sex, string Designation, string Orgnization, string UserAddress, string UserAddress2, string UserAddress3, string City, int StateID, int CountryID, string Pin, string PhoneNo, string FaxNo, string MobileNo, string CityCode, string Email, string OrganizationUrl, string OtherState, string LastUpdated) {
            this.Client_EditLocalStoreAsync(UserID, DeviceID, LocalID, FirstName, MiddleName, LastName, Sex, Designation, Orgnization, UserAddress, UserAddress2, UserAddress3, City, StateID, CountryID, Pin, PhoneNo, FaxNo, MobileNo, CityCode, Email, OrganizationUrl, OtherState, LastUpdated, null);
        }
        
        /// <remarks/>
        public void Client_EditLocalStoreAsync(int UserID, string DeviceID, int LocalID, string FirstName, string MiddleName, string LastName, string Sex, string Designation, string Orgnization, string UserAddress, string UserAddress2, string UserAddress3, string City, int StateID, int CountryID, string Pin, string PhoneNo, string FaxNo, string MobileNo, string CityCode, string Email, string OrganizationUrl, string OtherState, string LastUpdated, object userState) {
            if ((this.Client_EditLocalStoreOperationCompleted == null)) {
                this.Client_EditLocalStoreOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClient_EditLocalStoreOperationCompleted);
            }
            this.InvokeAsync("Client_EditLocalStore", new object[] {
                        UserID,
                        DeviceID,
                        LocalID,
                        FirstName,
                        MiddleName,
                        LastName,
                        Sex,
                        Designation,
                        Orgnization,
                        UserAddress,
                        UserAddress2,
                        UserAddress3,
                        City,
                        StateID,
                        CountryID,
                        Pin,
                        PhoneNo,
                        FaxNo,
                        MobileNo,
                        CityCode,
                        Email,
                        OrganizationUrl,
                        OtherState,
                        LastUpdated}, this.Client_EditLocalStoreOperationCompleted, userState);
        }
        
        private void OnClient_EditLocalStoreOperationCompleted(object arg) {
            if ((this.Client_EditLocalStoreCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Client_EditLocalStoreCompleted(this, new Client_EditLocalStoreCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("DalreLor/Client_DeleteLocalStore", RequestNamespace="DalreLor", ResponseNamespace="DalreLor", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int Client_DeleteLocalStore(int UserID, string DeviceID, int LocalID) {
            object[] results = this.Invoke("Client_DeleteLocalStore", new object[] {
                        UserID,
                        DeviceID,
                        LocalID});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void Client_DeleteLocalStoreAsync(int UserID, string DeviceID, int LocalID) {
            this.Client_DeleteLocalStoreAsync(UserID, DeviceID, LocalID, null);
        }
        
        /// <remarks/>
        public void Client_DeleteLocalStoreAsync(int UserID, string DeviceID, int LocalID, object userState) {
            if ((this.Client_DeleteLocalStoreOperationCompleted == null)) {
                this.Client_DeleteLocalStoreOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClient_DeleteLocalStoreOperationCompleted);
            }
            this.InvokeAsync("Client_DeleteLocalStore", new object[] {
                        UserID,
                        DeviceID,
                        LocalID}, this.Client_DeleteLocalStoreOperationCompleted, userState);
        }
        
        private void OnClient_DeleteLocalStoreOperationCompleted(object arg) {
            if ((this.Client_DeleteLocalStoreCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Client_DeleteLocalStoreCompleted(this, new Client_DeleteLocalStoreCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("DalreLor/Client_DeleteEmail", RequestNamespace="DalreLor", ResponseNamespace="DalreLor", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int Client_DeleteEmail(int UserID, string DeviceID, string Email) {
            object[] results = this.Invoke("Client_DeleteEmail", new object[] {
                        UserID,
                        DeviceID,
                        Email});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void Client_DeleteEmailAsync(int UserID, string DeviceID, string Email) {
            this.Client_DeleteEmailAsync(UserID, DeviceID, Email, null);
        }
        
        /// <remarks/>
        public void Client_DeleteEmailAsync(int UserID, string DeviceID, string Email, object userState) {
            if ((this.Client_DeleteEmailOperationCompleted == null)) {
                this.Client_DeleteEmailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClient_DeleteEmailOperationCompleted);
            }
            this.InvokeAsync("Client_DeleteEmail", new object[] {
                        UserID,
                        DeviceID,
                        Email}, this.Client_DeleteEmailOperationCompleted, userState);
        }
        
        private void OnClient_DeleteEmailOperationCompleted(object arg) {
            if ((this.Client_DeleteEmailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Client_DeleteEmailCompleted(this, new Client_DeleteEmailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("DalreLor/Client_AddEmail", RequestNamespace="DalreLor", ResponseNamespace="DalreLor", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int Client_AddEmail(int UserID, string DeviceID, string Email) {
            object[] results = this.Invoke("Client_AddEmail", new object[] {
                        UserID,
                        DeviceID,
                        Email});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void Client_AddEmailAsync(int UserID, string DeviceID, string Email) {
            this.Client_AddEmailAsync(UserID, DeviceID, Email, null);
        }
        
        /// <remarks/>
        public void Client_AddEmailAsync(int UserID, string DeviceID, string Email, object userState) {
            if ((this.Client_AddEmailOperationCompleted == null)) {
                this.Client_AddEmailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClient_AddEmailOperationCompleted);
            }
            this.InvokeAsync("Client_AddEmail", new object[] {
                        UserID,
                        DeviceID,
                        Email}, this.Client_AddEmailOperationCompleted, userState);
        }
        
        private void OnClient_AddEmailOperationCompleted(object arg) {
            if ((this.Client_AddEmailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Client_AddEmailCompleted(this, new Client_AddEmailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("DalreLor/Client_ResetPrimaryEmail", RequestNamespace="DalreLor", ResponseNamespace="DalreLor", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int Client_ResetPrimaryEmail(int UserID, string DeviceID, string Email) {
            object[] results = this.Invoke("Client_ResetPrimaryEmail", new object[] {
                        UserID,
                        DeviceID,
                        Email});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void Client_ResetPrimaryEmailAsync(int UserID, string DeviceID, string Email) {
            this.Client_ResetPrimaryEmailAsync(UserID, DeviceID, Email, null);
        }
        
        /// <remarks/>
        public void Client_ResetPrimaryEmailAsync(int UserID, string DeviceID, string Email, object userState) {
            if ((this.Client_ResetPrimaryEmailOperationCompleted == null)) {
                this.Client_ResetPrimaryEmailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClient_ResetPrimaryEmailOperationCompleted);
            }
            this.InvokeAsync("Client_ResetPrimaryEmail", new object[] {
                        UserID,
                        DeviceID,
                        Email}, this.Client_ResetPrimaryEmailOperationCompleted, userState);
        }
        
        private void OnClient_ResetPrimaryEmailOperationCompleted(object arg) {
            if ((this.Client_ResetPrimaryEmailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Client_ResetPrimaryEmailCompleted(this, new Client_ResetPrimaryEmailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
