/*
 * Starts an mt call asynchronously and reports its string reply through the mtCompleted event.
 * mtAsync packs the seven arguments into an array and hands ClientBase.InvokeAsync three cached
 * delegates: OnBeginmt unpacks them and begins the call on the channel, OnEndmt ends it and wraps
 * the reply, and OnmtCompleted turns the outcome into event arguments for subscribers.
 */
namespace RaldeDex.Library.Sms.EntinfoWrapper.async_csmd_sms_ws {
    using System;

    public partial class WebServiceSoapClient {

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult WebServiceSoap.Beginmt(string sn, string pwd, string mobile, string content, string ext, string stime, string rrid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginmt(sn, pwd, mobile, content, ext, stime, rrid, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string WebServiceSoap.Endmt(System.IAsyncResult result) {
            return base.Channel.Endmt(result);
        }

        /// <summary>
        /// Indexes 0 to 6 must follow the order of the array built in mtAsync; since every element
        /// is a string, a mismatch passes values to the wrong parameters without any error.
        /// </summary>
        private System.IAsyncResult OnBeginmt(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((WebServiceSoap)(this)).Beginmt(((string)(inValues[0])), ((string)(inValues[1])), ((string)(inValues[2])), ((string)(inValues[3])), ((string)(inValues[4])), ((string)(inValues[5])), ((string)(inValues[6])), callback, asyncState);
        }

        /// <summary>
        /// The reply becomes element 0, which mtCompletedEventArgs.Result reads back.
        /// </summary>
        private object[] OnEndmt(System.IAsyncResult result) {
            string retVal = ((WebServiceSoap)(this)).Endmt(result);
            return new object[] {
                    retVal};
        }

        private void OnmtCompleted(object state) {
            // Copied once so a concurrent unsubscribe cannot null the field between the check and
            // the call.
            System.EventHandler<mtCompletedEventArgs> handler = this.mtCompletedHandlers;
            if ((handler != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                handler(this, new mtCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void mtAsync(string sn, string pwd, string mobile, string content, string ext, string stime, string rrid) {
            // The delegates are created on first use and reused by later calls.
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
