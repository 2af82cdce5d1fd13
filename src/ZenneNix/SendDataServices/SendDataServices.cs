namespace ZenneNix.SendDataServices {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SendDataServicesSoap", Namespace="http://tempuri.org/")]
    public partial class SendDataServices : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback SentDataMethodOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckSal_FaslOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;

        /// <remarks/>
        public SendDataServices() {
            this.Url = global::ZenneNix.Properties.Settings.Default.TTMS_OFLINE_SendDataServices_SendDataServices;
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
        public event SentDataMethodCompletedEventHandler SentDataMethodCompleted;
        
        /// <remarks/>
        public event CheckVersionCompletedEventHandler CheckVersionCompleted;

        /// <remarks/>
        public event CheckSal_FaslCompletedEventHandler CheckSal_FaslCompleted;

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SentDataMethod", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SentDataMethod(string value, string parametr, string sp, string Ip, string Mac, string ComputerName, string UserName, string Code, string vParam1, string vParam2, string Rahgiri, string Other1, string Other2, string Other3, string Other4, string O5, string O6, string O7, string O8, string O9, string NationalCode, string tprId, string postalcode, string provision, string wsu, string wsp) {
            object[] results = this.Invoke("SentDataMethod", new object[] {
                        value,
                        parametr,
                        sp,
                        Ip,
                        Mac,
                        ComputerName,
                        UserName,
                        Code,
                        vParam1,
                        vParam2,
                        Rahgiri,
                        Other1,
                        Other2,
                        Other3,
                        Other4,
                        O5,
                        O6,
                        O7,
                        O8,
                        O9,
                        NationalCode,
                        tprId,
                        postalcode,
                        provision,
                        wsu,
                        wsp});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SentDataMethodAsync(string value, string parametr, string sp, string Ip, string Mac, string ComputerName, string UserName, string Code, string vParam1, string vParam2, string Rahgiri, string Other1, string Other2, string Other3, string Other4, string O5, string O6, string O7, string O8, string O9, string NationalCode, string tprId, string postalcode, string provision, string wsu, string wsp) {
            this.SentDataMethodAsync(value, parametr, sp, Ip, Mac, ComputerName, UserName, Code, vParam1, vParam2, Rahgiri, Other1, Other2, Other3, Other4, O5, O6, O7, O8, O9, NationalCode, tprId, postalcode, provision, wsu, wsp, null);
        }
        
        /// <remarks/>
        public void SentDataMethodAsync(string value, string parametr, string sp, string Ip, string Mac, string ComputerName, string UserName, string Code, string vParam1, string vParam2, string Rahgiri, string Other1, string Other2, string Other3, string Other4, string O5, string O6, string O7, string O8, string O9, string NationalCode, string tprId, string postalcode, string provision, string wsu, string wsp, object userState) {
            if ((this.SentDataMethodOperationCompleted == null)) {
                this.SentDataMethodOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSentDataMethodOperationCompleted);
            }
            this.InvokeAsync("SentDataMethod", new object[] {
                        value,
                        parametr,
                        sp,
                        Ip,
                        Mac,
                        ComputerName,
                        UserName,
                        Code,
                        vParam1,
                        vParam2,
                        Rahgiri,
                        Other1,
                        Other2,
                        Other3,
                        Other4,
                        O5,
                        O6,
                        O7,
                        O8,
                        O9,
                        NationalCode,
                        tprId,
                        postalcode,
                        provision,
                        wsu,
                        wsp}, this.SentDataMethodOperationCompleted, userState);
        }
        
        private void OnSentDataMethodOperationCompleted(object arg) {
            if ((this.SentDataMethodCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SentDataMethodCompleted(this, new SentDataMethodCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CheckVersion", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CheckVersion(string Version) {
            object[] results = this.Invoke("CheckVersion", new object[] {
                        Version});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void CheckVersionAsync(string Version) {
            this.CheckVersionAsync(Version, null);
        }
        
        /// <remarks/>
        public void CheckVersionAsync(string Version, object userState) {
            if ((this.CheckVersionOperationCompleted == null)) {
                this.CheckVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckVersionOperationCompleted);
            }
            this.InvokeAsync("CheckVersion", new object[] {
                        Version}, this.CheckVersionOperationCompleted, userState);
        }
        
        private void OnCheckVersionOperationCompleted(object arg) {
            if ((this.CheckVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckVersionCompleted(this, new CheckVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CheckSal_Fasl", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CheckSal_Fasl(string Sal, string Fasl) {
            object[] results = this.Invoke("CheckSal_Fasl", new object[] {
                        Sal,
                        Fasl});
            return ((int)(results[0]));
        }

        /// <remarks/>
        public void CheckSal_FaslAsync(string Sal, string Fasl) {
            this.CheckSal_FaslAsync(Sal, Fasl, null);
        }

        /// <remarks/>
        public void CheckSal_FaslAsync(string Sal, string Fasl, object userState) {
            if ((this.CheckSal_FaslOperationCompleted == null)) {
                this.CheckSal_FaslOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckSal_FaslOperationCompleted);
            }
            this.InvokeAsync("CheckSal_Fasl", new object[] {
                        Sal,
                        Fasl}, this.CheckSal_FaslOperationCompleted, userState);
        }

        private void OnCheckSal_FaslOperationCompleted(object arg) {
            if ((this.CheckSal_FaslCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckSal_FaslCompleted(this, new CheckSal_FaslCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SentDataMethodCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SentDataMethodCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CheckVersionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CheckVersionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CheckSal_FaslCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CheckSal_FaslCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
}
