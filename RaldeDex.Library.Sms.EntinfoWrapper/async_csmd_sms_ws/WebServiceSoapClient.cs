namespace RaldeDex.Library.Sms.EntinfoWrapper.async_csmd_sms_ws {
    using System;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class WebServiceSoapClient : System.ServiceModel.ClientBase<WebServiceSoap>, WebServiceSoap {
    
        private System.ServiceModel.ClientBase<WebServiceSoap>.BeginOperationDelegate onBeginSendSMSDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.EndOperationDelegate onEndSendSMSDelegate;
        
        private System.Threading.SendOrPostCallback onSendSMSCompletedDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.BeginOperationDelegate onBeginSendSMS_RDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.EndOperationDelegate onEndSendSMS_RDelegate;
        
        private System.Threading.SendOrPostCallback onSendSMS_RCompletedDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.BeginOperationDelegate onBeginSendSMSExDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.EndOperationDelegate onEndSendSMSExDelegate;
        
        private System.Threading.SendOrPostCallback onSendSMSExCompletedDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.BeginOperationDelegate onBeginSendSMSEx_RDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.EndOperationDelegate onEndSendSMSEx_RDelegate;
        
        private System.Threading.SendOrPostCallback onSendSMSEx_RCompletedDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.BeginOperationDelegate onBeginUnRegisterDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.EndOperationDelegate onEndUnRegisterDelegate;
        
        private System.Threading.SendOrPostCallback onUnRegisterCompletedDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.BeginOperationDelegate onBeginChargUpDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.EndOperationDelegate onEndChargUpDelegate;
        
        private System.Threading.SendOrPostCallback onChargUpCompletedDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.BeginOperationDelegate onBeginGetBalanceDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.EndOperationDelegate onEndGetBalanceDelegate;
        
        private System.Threading.SendOrPostCallback onGetBalanceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.BeginOperationDelegate onBeginGetStatusDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.EndOperationDelegate onEndGetStatusDelegate;
        
        private System.Threading.SendOrPostCallback onGetStatusCompletedDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.BeginOperationDelegate onBeginGetCodeDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.EndOperationDelegate onEndGetCodeDelegate;
        
        private System.Threading.SendOrPostCallback onGetCodeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.BeginOperationDelegate onBeginUDPPwdDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.EndOperationDelegate onEndUDPPwdDelegate;
        
        private System.Threading.SendOrPostCallback onUDPPwdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.BeginOperationDelegate onBeginUDPSIGNDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.EndOperationDelegate onEndUDPSIGNDelegate;
        
        private System.Threading.SendOrPostCallback onUDPSIGNCompletedDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.BeginOperationDelegate onBeginUDPSIGNEXDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.EndOperationDelegate onEndUDPSIGNEXDelegate;
        
        private System.Threading.SendOrPostCallback onUDPSIGNEXCompletedDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.BeginOperationDelegate onBeginRECSMSDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.EndOperationDelegate onEndRECSMSDelegate;
        
        private System.Threading.SendOrPostCallback onRECSMSCompletedDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.BeginOperationDelegate onBeginRECSMSExDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.EndOperationDelegate onEndRECSMSExDelegate;
        
        private System.Threading.SendOrPostCallback onRECSMSExCompletedDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.BeginOperationDelegate onBeginRECSMS_UTF8Delegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.EndOperationDelegate onEndRECSMS_UTF8Delegate;
        
        private System.Threading.SendOrPostCallback onRECSMS_UTF8CompletedDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.BeginOperationDelegate onBeginRECSMSEx_UTF8Delegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.EndOperationDelegate onEndRECSMSEx_UTF8Delegate;
        
        private System.Threading.SendOrPostCallback onRECSMSEx_UTF8CompletedDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.BeginOperationDelegate onBeginRegisterDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.EndOperationDelegate onEndRegisterDelegate;
        
        private System.Threading.SendOrPostCallback onRegisterCompletedDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.BeginOperationDelegate onBeginGetFlagDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.EndOperationDelegate onEndGetFlagDelegate;
        
        private System.Threading.SendOrPostCallback onGetFlagCompletedDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.BeginOperationDelegate onBeginSMSTestDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.EndOperationDelegate onEndSMSTestDelegate;
        
        private System.Threading.SendOrPostCallback onSMSTestCompletedDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.BeginOperationDelegate onBeginTestCodeDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.EndOperationDelegate onEndTestCodeDelegate;
        
        private System.Threading.SendOrPostCallback onTestCodeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.BeginOperationDelegate onBeginGetAllInfoDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.EndOperationDelegate onEndGetAllInfoDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllInfoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.BeginOperationDelegate onBeginGetAllInfo2Delegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.EndOperationDelegate onEndGetAllInfo2Delegate;
        
        private System.Threading.SendOrPostCallback onGetAllInfo2CompletedDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.BeginOperationDelegate onBeginSetGaoDuanDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.EndOperationDelegate onEndSetGaoDuanDelegate;
        
        private System.Threading.SendOrPostCallback onSetGaoDuanCompletedDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.BeginOperationDelegate onBeginGetGaoDuanDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.EndOperationDelegate onEndGetGaoDuanDelegate;
        
        private System.Threading.SendOrPostCallback onGetGaoDuanCompletedDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.BeginOperationDelegate onBeginmtDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.EndOperationDelegate onEndmtDelegate;
        
        private System.Threading.SendOrPostCallback onmtCompletedDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.BeginOperationDelegate onBeginmdSmsSendDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.EndOperationDelegate onEndmdSmsSendDelegate;
        
        private System.Threading.SendOrPostCallback onmdSmsSendCompletedDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.BeginOperationDelegate onBeginmdSmsSend_uDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.EndOperationDelegate onEndmdSmsSend_uDelegate;
        
        private System.Threading.SendOrPostCallback onmdSmsSend_uCompletedDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.BeginOperationDelegate onBeginmdSmsSend_DESDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.EndOperationDelegate onEndmdSmsSend_DESDelegate;
        
        private System.Threading.SendOrPostCallback onmdSmsSend_DESCompletedDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.BeginOperationDelegate onBeginmoDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.EndOperationDelegate onEndmoDelegate;
        
        private System.Threading.SendOrPostCallback onmoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.BeginOperationDelegate onBeginmo2Delegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.EndOperationDelegate onEndmo2Delegate;
        
        private System.Threading.SendOrPostCallback onmo2CompletedDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.BeginOperationDelegate onBeginreportDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.EndOperationDelegate onEndreportDelegate;
        
        private System.Threading.SendOrPostCallback onreportCompletedDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.BeginOperationDelegate onBeginreport2Delegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.EndOperationDelegate onEndreport2Delegate;
        
        private System.Threading.SendOrPostCallback onreport2CompletedDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.BeginOperationDelegate onBeginreport2DESDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.EndOperationDelegate onEndreport2DESDelegate;
        
        private System.Threading.SendOrPostCallback onreport2DESCompletedDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.BeginOperationDelegate onBeginmsgidDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.EndOperationDelegate onEndmsgidDelegate;
        
        private System.Threading.SendOrPostCallback onmsgidCompletedDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.BeginOperationDelegate onBeginbalanceDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.EndOperationDelegate onEndbalanceDelegate;
        
        private System.Threading.SendOrPostCallback onbalanceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.BeginOperationDelegate onBegingxmtDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.EndOperationDelegate onEndgxmtDelegate;
        
        private System.Threading.SendOrPostCallback ongxmtCompletedDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.BeginOperationDelegate onBeginfileMTDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.EndOperationDelegate onEndfileMTDelegate;
        
        private System.Threading.SendOrPostCallback onfileMTCompletedDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.BeginOperationDelegate onBeginmmsFileMTDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.EndOperationDelegate onEndmmsFileMTDelegate;
        
        private System.Threading.SendOrPostCallback onmmsFileMTCompletedDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.BeginOperationDelegate onBeginmdMmsSendDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.EndOperationDelegate onEndmdMmsSendDelegate;
        
        private System.Threading.SendOrPostCallback onmdMmsSendCompletedDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.BeginOperationDelegate onBeginmdMmsSendFDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.EndOperationDelegate onEndmdMmsSendFDelegate;
        
        private System.Threading.SendOrPostCallback onmdMmsSendFCompletedDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.BeginOperationDelegate onBeginmdAudioSendDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.EndOperationDelegate onEndmdAudioSendDelegate;
        
        private System.Threading.SendOrPostCallback onmdAudioSendCompletedDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.BeginOperationDelegate onBeginmdFaxSendDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.EndOperationDelegate onEndmdFaxSendDelegate;
        
        private System.Threading.SendOrPostCallback onmdFaxSendCompletedDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.BeginOperationDelegate onBeginmdMmsReceiveDelegate;
        
        private System.ServiceModel.ClientBase<WebServiceSoap>.EndOperationDelegate onEndmdMmsReceiveDelegate;
        
        private System.Threading.SendOrPostCallback onmdMmsReceiveCompletedDelegate;
        
        public WebServiceSoapClient() {
        }
        
        public WebServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public WebServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WebServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WebServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <remarks/>
        public event System.EventHandler<SendSMSCompletedEventArgs> SendSMSCompleted;
        
        /// <remarks/>
        public event System.EventHandler<SendSMS_RCompletedEventArgs> SendSMS_RCompleted;
        
        /// <remarks/>
        public event System.EventHandler<SendSMSExCompletedEventArgs> SendSMSExCompleted;
        
        /// <remarks/>
        public event System.EventHandler<SendSMSEx_RCompletedEventArgs> SendSMSEx_RCompleted;
        
        /// <remarks/>
        public event System.EventHandler<UnRegisterCompletedEventArgs> UnRegisterCompleted;
        
        /// <remarks/>
        public event System.EventHandler<ChargUpCompletedEventArgs> ChargUpCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetBalanceCompletedEventArgs> GetBalanceCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetStatusCompletedEventArgs> GetStatusCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetCodeCompletedEventArgs> GetCodeCompleted;
        
        /// <remarks/>
        public event System.EventHandler<UDPPwdCompletedEventArgs> UDPPwdCompleted;
    }
}
