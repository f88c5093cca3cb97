using System;
using System.Web.Services;
using System.Diagnostics;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ComponentModel;


[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Web.Services.WebServiceBindingAttribute(Name="PingSoap", Namespace="http://services.reporting.example")]
public class Ping : System.Web.Services.Protocols.SoapHttpClientProtocol {
    
    private System.Threading.SendOrPostCallback StatusV1OperationCompleted;
    
    public Ping() {
        this.Url = "http://services.reporting.example/Users/Ping.asmx";
    }
    
    public event StatusV1CompletedEventHandler StatusV1Completed;

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.reporting.example/StatusV1", RequestNamespace="http://services.reporting.example", ResponseNamespace="http://services.reporting.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public void StatusV1(string app, string version, string cid, string status) {
        this.Invoke("StatusV1", new object[] {
                    app,
                    version,
                    cid,
                    status});
    }
    
    public System.IAsyncResult BeginStatusV1(string app, string version, string cid, string status, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("StatusV1", new object[] {
                    app,
                    version,
                    cid,
                    status}, callback, asyncState);
    }
    
    public void EndStatusV1(System.IAsyncResult asyncResult) {
        this.EndInvoke(asyncResult);
    }
    
    public void StatusV1Async(string app, string version, string cid, string status) {
        this.StatusV1Async(app, version, cid, status, null);
    }
    
    public void StatusV1Async(string app, string version, string cid, string status, object userState) {
        if ((this.StatusV1OperationCompleted == null)) {
            this.StatusV1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnStatusV1OperationCompleted);
        }
        this.InvokeAsync("StatusV1", new object[] {
                    app,
                    version,
                    cid,
                    status}, this.StatusV1OperationCompleted, userState);
    }
    
    private void OnStatusV1OperationCompleted(object arg) {
        if ((this.StatusV1Completed != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.StatusV1Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    public new void CancelAsync(object userState) {
        base.CancelAsync(userState);
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
public delegate void StatusV1CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
