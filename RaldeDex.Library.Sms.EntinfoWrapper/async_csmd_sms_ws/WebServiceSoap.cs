namespace RaldeDex.Library.Sms.EntinfoWrapper.async_csmd_sms_ws {
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="async_csmd_sms_ws.WebServiceSoap")]
    public interface WebServiceSoap {

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/mt", ReplyAction="*")]
        System.IAsyncResult Beginmt(string sn, string pwd, string mobile, string content, string ext, string stime, string rrid, System.AsyncCallback callback, object asyncState);

        string Endmt(System.IAsyncResult result);
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class mtCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public mtCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    // Only mt is wired; the other operations' event arguments exist so that their events compile.
    public partial class SendSMSCompletedEventArgs : System.EventArgs { }
    public partial class SendSMS_RCompletedEventArgs : System.EventArgs { }
    public partial class SendSMSExCompletedEventArgs : System.EventArgs { }
    public partial class SendSMSEx_RCompletedEventArgs : System.EventArgs { }
    public partial class UnRegisterCompletedEventArgs : System.EventArgs { }
    public partial class ChargUpCompletedEventArgs : System.EventArgs { }
    public partial class GetBalanceCompletedEventArgs : System.EventArgs { }
    public partial class GetStatusCompletedEventArgs : System.EventArgs { }
    public partial class GetCodeCompletedEventArgs : System.EventArgs { }
    public partial class UDPPwdCompletedEventArgs : System.EventArgs { }
    public partial class UDPSIGNCompletedEventArgs : System.EventArgs { }
    public partial class UDPSIGNEXCompletedEventArgs : System.EventArgs { }
    public partial class RECSMSCompletedEventArgs : System.EventArgs { }
    public partial class RECSMSExCompletedEventArgs : System.EventArgs { }
    public partial class RECSMS_UTF8CompletedEventArgs : System.EventArgs { }
    public partial class RECSMSEx_UTF8CompletedEventArgs : System.EventArgs { }
    public partial class RegisterCompletedEventArgs : System.EventArgs { }
    public partial class GetFlagCompletedEventArgs : System.EventArgs { }
    public partial class SMSTestCompletedEventArgs : System.EventArgs { }
    public partial class TestCodeCompletedEventArgs : System.EventArgs { }
    public partial class GetAllInfoCompletedEventArgs : System.EventArgs { }
    public partial class GetAllInfo2CompletedEventArgs : System.EventArgs { }
    public partial class SetGaoDuanCompletedEventArgs : System.EventArgs { }
    public partial class GetGaoDuanCompletedEventArgs : System.EventArgs { }
    public partial class mdSmsSendCompletedEventArgs : System.EventArgs { }
    public partial class mdSmsSend_uCompletedEventArgs : System.EventArgs { }
    public partial class mdSmsSend_DESCompletedEventArgs : System.EventArgs { }
    public partial class moCompletedEventArgs : System.EventArgs { }
    public partial class mo2CompletedEventArgs : System.EventArgs { }
    public partial class reportCompletedEventArgs : System.EventArgs { }
    public partial class report2CompletedEventArgs : System.EventArgs { }
    public partial class report2DESCompletedEventArgs : System.EventArgs { }
    public partial class msgidCompletedEventArgs : System.EventArgs { }
}
