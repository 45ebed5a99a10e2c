namespace FileSearchExt.WCFService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17020")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WCFService")]
    [Serializable()]
    public class ResultData {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Description;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Extension;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Platform;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Program;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="basicHttpBinding", Namespace="http://tempuri.org/")]
    public class ServiceEndungen : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback GetResultByExtensionOperationCompleted;
        
        public event GetResultByExtensionCompletedEventHandler GetResultByExtensionCompleted;
        
        public ServiceEndungen() {
            this.Url = "http://lookup.example/ExtensionLookupService.svc";
        }

        public ServiceEndungen(String url) {
            this.Url = url;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IServiceEndungen/GetResultByExtension", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/WCFService")]
        public ResultData[] GetResultByExtension([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string extension) {
            object[] results = this.Invoke("GetResultByExtension", new object[] {
                        extension});
            return ((ResultData[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetResultByExtension(string extension, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetResultByExtension", new object[] {
                        extension}, callback, asyncState);
        }
        
        public ResultData[] EndGetResultByExtension(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ResultData[])(results[0]));
        }
        
        public void GetResultByExtensionAsync(string extension) {
            this.GetResultByExtensionAsync(extension, null);
        }
        
        public void GetResultByExtensionAsync(string extension, object userState) {
            if ((this.GetResultByExtensionOperationCompleted == null)) {
                this.GetResultByExtensionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetResultByExtensionCompleted);
            }
            this.InvokeAsync("GetResultByExtension", new object[] {
                        extension}, this.GetResultByExtensionOperationCompleted, userState);
        }
        
        private void OnGetResultByExtensionCompleted(object arg) {
            if ((this.GetResultByExtensionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetResultByExtensionCompleted(this, new GetResultByExtensionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
namespace FileSearchExt.WCFService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public delegate void GetResultByExtensionCompletedEventHandler(object sender, GetResultByExtensionCompletedEventArgs args);
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetResultByExtensionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetResultByExtensionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public ResultData[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ResultData[])(this.results[0]));
            }
        }
    }
}
