using System;
using System.Web.Services;
using System.Diagnostics;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ComponentModel;


[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Web.Services.WebServiceBindingAttribute(Name="ErrorCollectorSoap", Namespace="http://services.reporting.example")]
public class ErrorCollector : System.Web.Services.Protocols.SoapHttpClientProtocol {
    
    private System.Threading.SendOrPostCallback ReportV1OperationCompleted;
    
    public ErrorCollector() {
        this.Url = "http://services.reporting.example/Errors/ErrorCollector.asmx";
    }
    
    public event ReportV1CompletedEventHandler ReportV1Completed;

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.reporting.example/ReportV1", RequestNamespace="http://services.reporting.example", ResponseNamespace="http://services.reporting.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string ReportV1(string app, string version, string data) {
        object[] results = this.Invoke("ReportV1", new object[] {
                    app,
                    version,
                    data});
        return ((string)(results[0]));
    }
    
    public System.IAsyncResult BeginReportV1(string app, string version, string data, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("ReportV1", new object[] {
                    app,
                    version,
                    data}, callback, asyncState);
    }
    
    public string EndReportV1(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((string)(results[0]));
    }
    
    public void ReportV1Async(string app, string version, string data) {
        this.ReportV1Async(app, version, data, null);
    }
    
    public void ReportV1Async(string app, string version, string data, object userState) {
        if ((this.ReportV1OperationCompleted == null)) {
            this.ReportV1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnReportV1OperationCompleted);
        }
        this.InvokeAsync("ReportV1", new object[] {
                    app,
                    version,
                    data}, this.ReportV1OperationCompleted, userState);
    }
    
    private void OnReportV1OperationCompleted(object arg) {
        if ((this.ReportV1Completed != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.ReportV1Completed(this, new ReportV1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    public new void CancelAsync(object userState) {
        base.CancelAsync(userState);
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
public delegate void ReportV1CompletedEventHandler(object sender, ReportV1CompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class ReportV1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    internal ReportV1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
    
    public string Result {
        get {
            this.RaiseExceptionIfNecessary();
            return ((string)(this.results[0]));
        }
    }
}
