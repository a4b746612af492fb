namespace RaldeDex.Library.Sms.EntinfoWrapper.csmd_sms_ws {
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="csmd_sms_ws.WebServiceSoap")]
    public interface WebServiceSoap {

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/mt", ReplyAction="*")]
        string mt(string sn, string pwd, string mobile, string content, string ext, string stime, string rrid);
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class WebServiceSoapClient : System.ServiceModel.ClientBase<WebServiceSoap>, WebServiceSoap {

        public WebServiceSoapClient() {
        }

        public string mt(string sn, string pwd, string mobile, string content, string ext, string stime, string rrid) {
            return base.Channel.mt(sn, pwd, mobile, content, ext, stime, rrid);
        }
    }
}
