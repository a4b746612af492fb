namespace RaldeDex.Library.Sms.EntinfoWrapper.async_csmd_sms_ws {
    using System;

    public partial class WebServiceSoapClient {

        private System.EventHandler<UDPSIGNCompletedEventArgs> o;

        private System.EventHandler<UDPSIGNEXCompletedEventArgs> p;

        private System.EventHandler<RECSMSCompletedEventArgs> q;

        private System.EventHandler<RECSMSExCompletedEventArgs> r;

        private System.EventHandler<RECSMS_UTF8CompletedEventArgs> s;

        private System.EventHandler<RECSMSEx_UTF8CompletedEventArgs> t;

        private System.EventHandler<RegisterCompletedEventArgs> u;

        private System.EventHandler<GetFlagCompletedEventArgs> v;

        private System.EventHandler<SMSTestCompletedEventArgs> w;

        private System.EventHandler<TestCodeCompletedEventArgs> x;

        private System.EventHandler<GetAllInfoCompletedEventArgs> y;

        private System.EventHandler<GetAllInfo2CompletedEventArgs> z;

        private System.EventHandler<SetGaoDuanCompletedEventArgs> aa;

        private System.EventHandler<GetGaoDuanCompletedEventArgs> ab;

        private System.EventHandler<mtCompletedEventArgs> ac;

        private System.EventHandler<mdSmsSendCompletedEventArgs> ad;

        private System.EventHandler<mdSmsSend_uCompletedEventArgs> ae;

        private System.EventHandler<mdSmsSend_DESCompletedEventArgs> af;

        private System.EventHandler<moCompletedEventArgs> ag;

        private System.EventHandler<mo2CompletedEventArgs> ah;

        private System.EventHandler<reportCompletedEventArgs> ai;

        private System.EventHandler<report2CompletedEventArgs> aj;

        private System.EventHandler<report2DESCompletedEventArgs> ak;

        private System.EventHandler<msgidCompletedEventArgs> al;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult WebServiceSoap.Beginmt(string sn, string pwd, string mobile, string content, string ext, string stime, string rrid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginmt(sn, pwd, mobile, content, ext, stime, rrid, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string WebServiceSoap.Endmt(System.IAsyncResult result) {
            return base.Channel.Endmt(result);
        }

        private System.IAsyncResult OnBeginmt(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((WebServiceSoap)(this)).Beginmt(((string)(inValues[0])), ((string)(inValues[1])), ((string)(inValues[2])), ((string)(inValues[3])), ((string)(inValues[4])), ((string)(inValues[5])), ((string)(inValues[6])), callback, asyncState);
        }

        private object[] OnEndmt(System.IAsyncResult result) {
            string retVal = ((WebServiceSoap)(this)).Endmt(result);
            return new object[] {
                    retVal};
        }

        private void OnmtCompleted(object state) {
            System.EventHandler<mtCompletedEventArgs> handler = this.ac;
            if ((handler != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                handler(this, new mtCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void mtAsync(string sn, string pwd, string mobile, string content, string ext, string stime, string rrid) {
            if ((this.onBeginmtDelegate == null)) {
                this.onBeginmtDelegate = new BeginOperationDelegate(this.OnBeginmt);
            }
            if ((this.onEndmtDelegate == null)) {
                this.onEndmtDelegate = new EndOperationDelegate(this.OnEndmt);
            }
            if ((this.onmtCompletedDelegate == null)) {
                this.onmtCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnmtCompleted);
            }
            base.InvokeAsync(this.onBeginmtDelegate, new object[] {
                        sn,
                        pwd,
                        mobile,
                        content,
                        ext,
                        stime,
                        rrid}, this.onEndmtDelegate, this.onmtCompletedDelegate, null);
        }
    }
}
